namespace LanlaNex.Platform.Security.Client.Session
{
	/// <summary>
	/// Session status types
	/// </summary>
	public enum SessionStatusType
	{
		/// <summary>Valid</summary>
		Valid,
		/// <summary>Idle</summary>
		Idle,
		/// <summary>Timed out</summary>
		Timeout,
		/// <summary>Invalid</summary>
		Invalid
	}
}
