/*
 * Gets and sets session settings at two levels, one global and one for each identity. Each level
 * has a plain setter and a setter that applies a concurrency mode and returns a
 * ConcurrentUpdateResult.
 */
using System.Xml.Serialization;
using LanlaNex.Platform;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
	[XmlType("SessionSettingsManager", Namespace="urn:www.lanlanex.com/Platform/Security/SessionSettingsManager/1.0")]
	[XmlRoot("SessionSettingsManager", Namespace="urn:www.lanlanex.com/Platform/Security/SessionSettingsManager/1.0", IsNullable = false)]
	public interface ISessionSettingsManager 
	{
		SessionSettings Get();

		void Set(SessionSettings settings);

		ConcurrentUpdateResult SetWithConcurrencyCheck(SessionSettings settings, ConcurrencyModeType concurrencyMode);

		SessionSettings GetSettingsForIdentity(IdentityKey identity);

		void SetSettingsForIdentity(IdentityKey identity, SessionSettings settings);

		ConcurrentUpdateResult SetSettingsForIdentityWithConcurrencyCheck(IdentityKey identity, SessionSettings settings, ConcurrencyModeType concurrencyMode);

	}
}
