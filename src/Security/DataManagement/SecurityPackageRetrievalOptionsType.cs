namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// Helper class for the SecurityDomainManager methods getSecuritySubprofiles and getSecuritySubprofilesBySecurityDomains.
	/// </summary>
	[System.FlagsAttribute()]
	public enum SecurityPackageRetrievalOptionsType :
			int //NOPMD it has to be an int due to the way .net web services handle enums
	{
		/// <summary>
		/// Specifies that a credential should be read.
		/// </summary>
		Credential = 1,

		/// <summary>
		/// Specifies that a standard profile should be read.
		/// </summary>
		StandardProfile = 2,

		/// <summary>
		/// Specifies that a custom profile should be read.
		/// </summary>
		CustomProfile = 4,

		/// <summary>
		/// Specifies that groups should be read.
		/// </summary>
		Groups = 8,

		/// <summary>
		/// Specifies that security attributes should be read.
		/// </summary>
		SecurityAttributes = 16,

		/// <summary>
		/// Specifies that attribute grants should be read.
		/// </summary>
		AttributeGrants = 32,

		/// <summary>
		/// Specifies that rights should be read.
		/// </summary>
		Rights = 64,

		/// <summary>
		/// Read everything.
		/// </summary>
		All = Credential |
				StandardProfile |
				CustomProfile |
				Groups |
				SecurityAttributes |
				AttributeGrants |
				Rights,

		/// <summary>
		/// Default - Read everything but the security attributes.
		/// </summary>
		DefaultSecurityPackage = All ^ SecurityAttributes
	}
}
