namespace LanlaNex.Platform.Security.Exceptions.Messages
{
	/// <summary>
	/// Message ids of the security exceptions.
	/// </summary>
	public sealed class SecurityExceptionMessages
	{
		private SecurityExceptionMessages()
		{
		}

		public enum Strings
		{
			/// <summary>The account's authentication type is not supported.</summary>
			NotSupportedAuthenticationMethodType,
			/// <summary>A read-only property was set.</summary>
			READONLY_PROPERTIES
		}
	}
}
