namespace LanlaNex.Platform.Storage
{
	/// <summary>
	/// Escapes values that are written into SQL text.
	/// </summary>
	public sealed class StringEscapeUtilities
	{
		private StringEscapeUtilities()
		{
		}

		/// <summary>
		/// Doubles each single quote, so the value can stand between quotes in SQL text. Both
		/// modes escape the same way. A null value gives null.
		/// </summary>
		public static string EscapeString(string value, EscapeMode mode)
		{
			if (value == null)
			{
				return null;
			}
			return value.Replace("'", "''");
		}
	}
}
