namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// Helper class for the SecurityDomainManager methods getSecuritySubprofiles and getSecuritySubprofilesBySecurityDomains.
	/// </summary>
	[System.Flags]
	public enum SecurityIdentityPackageRetrievalOptionsType :
			int //NOPMD it has to be an int due to the way .net web services handle enums
	{
		/// <summary>
		/// Invalid
		/// </summary>
		Invalid = 0,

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
		/// Specifies that attribute grants should be read.
		/// </summary>
		AttributeGrants = 32,

		/// <summary>
		/// Read everything.
		/// </summary>
		All = Credential |
				StandardProfile |
				CustomProfile |
				Groups |
				AttributeGrants,
		/// <summary>
		/// Default - Read everything.
		/// </summary>
		DefaultSecurityIdentityPackage = All
	}
}
