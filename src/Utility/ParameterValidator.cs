using System;

namespace LanlaNex.Platform.Utility
{
	/// <summary>
	/// Argument checks shared by the keys and helpers.
	/// </summary>
	public sealed class ParameterValidator
	{
		private ParameterValidator()
		{
		}

		/// <summary>
		/// Throws ArgumentNullException when the value is null or empty.
		/// </summary>
		public static void VerifyString(string value)
		{
			if (value == null || value.Length == 0)
			{
				throw new ArgumentNullException("value");
			}
		}

		/// <summary>
		/// Throws ArgumentNullException when the value is null.
		/// </summary>
		public static void VerifyNonNull(object value)
		{
			if (value == null)
			{
				throw new ArgumentNullException("value");
			}
		}
	}
}
