namespace LanlaNex.Platform.Storage
{
	/// <summary>
	/// The SQL dialect a string value is escaped for.
	/// </summary>
	public enum EscapeMode
	{
		/// <summary>Standard SQL.</summary>
		Sql,
		/// <summary>Microsoft SQL Server.</summary>
		SqlServer
	}
}
