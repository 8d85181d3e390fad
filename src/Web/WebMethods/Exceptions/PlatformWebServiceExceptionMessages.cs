namespace LanlaNex.Platform.Web.WebMethods.Exceptions
{
	/// <summary>
	/// Message ids of the web method exceptions.
	/// </summary>
	public sealed class PlatformWebServiceExceptionMessages
	{
		private PlatformWebServiceExceptionMessages()
		{
		}

		public enum Strings
		{
			/// <summary>A fault of unknown cause came back from the service.</summary>
			ProcessUnknownCauseError_0
		}
	}
}
