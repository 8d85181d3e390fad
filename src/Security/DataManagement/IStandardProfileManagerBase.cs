/*
 * Object-level access to standard profiles. Profiles can be read by key, by key list or by
 * identity, read all at once, updated singly or in lists with optional concurrency checks, deleted
 * by identity, and tested for existence. No create method and no delete by profile key is declared
 * here.
 */
using System.Xml.Serialization;
using LanlaNex.Platform;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
	[XmlType("StandardProfileManagerBase",Namespace="urn:www.lanlanex.com/Platform/Security/StandardProfileManager/1.0")]
	[XmlRoot(ElementName="StandardProfileManagerBase",Namespace="urn:www.lanlanex.com/Platform/Security/StandardProfileManager/1.0", IsNullable = false)]
	public interface IStandardProfileManagerBase
	{
		StandardProfile GetStandardProfile(StandardProfileKey key);

		StandardProfile[] GetStandardProfileList(StandardProfileKey[] keyList);

		StandardProfileKey[] GetStandardProfileKeysByIdentity(IdentityKey key);

		StandardProfile[] GetStandardProfileByIdentity(IdentityKey key);

		/// <summary>
		/// Returns the profiles of one identity wrapped in an IdentityStandardProfilesContainer,
		/// rather than as a bare array.
		/// </summary>
		IdentityStandardProfilesContainer GetContainerOfStandardProfilesByIdentity(IdentityKey key);

		StandardProfileKey[] GetAllStandardProfileKeys();

		StandardProfile[] GetAllStandardProfiles();

		void UpdateStandardProfile(StandardProfile data);

		void UpdateStandardProfileList(StandardProfile[] dataList);

		ConcurrentUpdateResult UpdateStandardProfileWithConcurrencyCheck(StandardProfile data);

		ConcurrentUpdateListResult UpdateStandardProfileListWithConcurrencyCheck(StandardProfile[] dataList);

		void DeleteStandardProfileByIdentity(IdentityKey key);

		void DeleteStandardProfileByIdentityList(IdentityKey[] keyList);

		bool DoesStandardProfileExist(StandardProfileKey key);

		bool[] DoesStandardProfileListExist(StandardProfileKey[] keyList);
	}
}
