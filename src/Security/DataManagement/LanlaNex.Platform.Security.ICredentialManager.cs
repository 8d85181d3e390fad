namespace LanlaNex.Platform.Security.DataManagement
{
	using LanlaNex.Platform.Storage;


	/// <summary>
	/// Adds per-identity lookups of the algorithm id and salt, so a caller can hash a supplied
	/// password the same way the stored credential was hashed.
	/// </summary>
	public interface ICredentialManager : ICredentialManagerBase
	{
		/// <summary>
		/// Returns the algorithm Id of the Credential Data.
		/// </summary>
		/// <param name="identityNameKey">IdentityNameKey that identifies the Identity containing 
		/// the Credential with the salt requested.</param>
		string GetAlgorithmForIdentity(IdentityNameKey identityNameKey);

		/// <summary>
		/// Returns the salt of the actual Credential Data.
		/// </summary>
		/// <param name="identityNameKey">IdentityNameKey that identifies the Identity containing 
		/// the Credential with the salt requested.</param>
		string GetSaltForIdentity(IdentityNameKey identityNameKey);
	}
}
