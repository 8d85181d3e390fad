namespace LanlaNex.Platform.Security.DataManagement
{
    /// <summary>
    /// Audit verbosity levels
    /// </summary>
    public enum AuditVerbosityLevelType
    {
        /// <summary>Audit any event</summary>
        Any = 0,
        /// <summary>Audit failures only</summary>
        FailuresOnly = 1,
        /// <summary>Audit failures of inactive entities only</summary>
        InactiveFailuresOnly = 2,
    }
}
