namespace LanlaNex.Platform.Configuration
{
	/// <summary>
	/// Message ids of the configuration exceptions.
	/// </summary>
	public sealed class ConfigurationExceptionMessages
	{
		private ConfigurationExceptionMessages()
		{
		}

		public enum Strings
		{
			/// <summary>type name (1).</summary>
			CouldNotFindType_1,
			/// <summary>assembly (1).</summary>
			CouldNotLoadAssembly_1
		}
	}
}
