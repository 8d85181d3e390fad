namespace LanlaNex.Platform.Security.DataManagement
{
    /// <summary>
    /// Filter comparison operators
    /// </summary>
    public enum FilterOperators
    {
        /// <summary>Equals</summary>
        Equals = 0,
        /// <summary>Not equals</summary>
        NotEquals = 1,
    }
}
