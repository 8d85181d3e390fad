/*
 * Contract for reading the CredentialSettings, which Get fetches without any key, and for writing
 * them back with or without a concurrency check.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
	using LanlaNex.Platform.Storage;


	[System.Xml.Serialization.XmlTypeAttribute("CredentialSettingsManager", Namespace="urn:www.lanlanex.com/Platform/Security/CredentialSettingsManager/1.0")]
	[System.Xml.Serialization.XmlRootAttribute("CredentialSettingsManager", Namespace="urn:www.lanlanex.com/Platform/Security/CredentialSettingsManager/1.0", IsNullable=false)]
	public interface ICredentialSettingsManager
	{

		CredentialSettings Get();

		void SetCredentialSettings(CredentialSettings settings);

		/// <summary>
		/// Takes a concurrencyMode and returns a ConcurrentUpdateResult instead of void.
		/// </summary>
		ConcurrentUpdateResult SetCredentialSettingsWithConcurrencyCheck(CredentialSettings settings, ConcurrencyModeType concurrencyMode);
	}
}
