namespace LanlaNex.Platform.Security.DataManagement
{

	/// <summary>
	/// Definition of LastActiveSuperUserValidationMode
	/// </summary>
	public enum LastActiveSuperUserValidationModeType
	{
		/// <summary>
		/// None validation
		/// </summary>
		None,

		/// <summary>
		/// Use Exception
		/// </summary>
		UseException,
	}
}
