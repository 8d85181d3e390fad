namespace LanlaNex.Platform.Exceptions
{
	/// <summary>
	/// How serious a platform exception is.
	/// </summary>
	public enum SeverityType
	{
		/// <summary>A fault nobody planned for.</summary>
		Unexpected,
		/// <summary>An error the caller can handle.</summary>
		Error,
		/// <summary>A fault of the system around the platform.</summary>
		System,
		/// <summary>A fault that the process cannot go on after.</summary>
		FatalError
	}
}
