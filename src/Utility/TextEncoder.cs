using System;

namespace LanlaNex.Platform.Utility
{
	/// <summary>
	/// Percent-encoding of the parts of an LSID, so that ':', ';' and '/' inside a part do not
	/// split it.
	/// </summary>
	public sealed class TextEncoder
	{
		private TextEncoder()
		{
		}

		/// <summary>
		/// Escapes every character but letters, digits and "-._~".
		/// </summary>
		public static string UrlEncode(string value)
		{
			return Uri.EscapeDataString(value);
		}

		/// <summary>
		/// Turns the escapes of UrlEncode back into their characters.
		/// </summary>
		public static string UrlDecode(string value)
		{
			return Uri.UnescapeDataString(value);
		}
	}
}
