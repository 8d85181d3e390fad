using System;
using System.Text;

namespace LanlaNex.Platform.Exceptions
{
	/// <summary>
	/// Message ids of the platform exceptions. A message is its id's name followed by its
	/// arguments.
	/// </summary>
	public sealed class PlatformExceptionMessages
	{
		private PlatformExceptionMessages()
		{
		}

		public enum Strings
		{
			ArgumentNull,
			ArgumentNullFormat,
			PLATFORM_ARGUMENT_NULL,
			InvalidParameterType
		}

		/// <summary>
		/// The message for a null or empty argument.
		/// </summary>
		public static string ArgumentNullFormat(string paramName)
		{
			return Format(Strings.ArgumentNullFormat, paramName);
		}

		/// <summary>
		/// The message for an argument of a type that is not accepted.
		/// </summary>
		public static string InvalidParameterType
		{
			get { return Format(Strings.InvalidParameterType); }
		}

		/// <summary>
		/// The id's name followed by each argument, separated by spaces.
		/// </summary>
		internal static string Format(Enum id, params object[] args)
		{
			StringBuilder text = new StringBuilder(id.ToString());
			if (args != null)
			{
				foreach (object arg in args)
				{
					text.Append(' ').Append(arg);
				}
			}
			return text.ToString();
		}
	}
}
