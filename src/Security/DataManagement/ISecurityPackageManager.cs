/*
 * Reads and writes security packages keyed by identity: a full SecurityPackage, a
 * SecurityIdentityPackage, and per-attribute SecurityAttributePackage objects. Getters come in
 * plain, retrieval-options and list forms. One SecurityPackage getter also takes right name filter
 * patterns, and GetSecurityPackageWithoutAttributePackage returns a package without its attribute
 * part.
 */
using System.Xml.Serialization;
using LanlaNex.Platform;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
	public interface ISecurityPackageManager
	{
		void UpdateSecurityPackage(SecurityPackage securityPackage);

		SecurityPackage GetSecurityPackage(IdentityKey id);

		SecurityPackage GetSecurityPackageUsingRetrievalOptions(IdentityKey identityKey, SecurityPackageRetrievalOptionsType securityPackageRetrievalOptionsType);

		SecurityPackage GetSecurityPackageUsingRetrievalOptionsAndRightsFilter(IdentityKey identityKey, SecurityPackageRetrievalOptionsType securityPackageRetrievalOptionsType, string[] rightNameFilterPattern);


		SecurityPackage[] GetSecurityPackageList(IdentityKey[] ids);

		void UpdateSecurityIdentityPackage(SecurityIdentityPackage securityPackage);

		SecurityIdentityPackage GetSecurityIdentityPackage(IdentityKey id);

		SecurityIdentityPackage GetSecurityIdentityPackageUsingRetrievalOptions(IdentityKey id, SecurityIdentityPackageRetrievalOptionsType securityIdentityPackageRetrievalOptionsType);

		SecurityIdentityPackage[] GetSecurityIdentityPackageList(IdentityKey[] ids);

		/// <summary>
		/// Attribute packages are looked up with a full Identity object rather than an IdentityKey,
		/// paired with one or more security attribute keys.
		/// </summary>
		SecurityAttributePackage GetSecurityAttributePackage(Identity identity, SecurityAttributeKey securityAttributeKey);

		SecurityAttributePackage[] GetSecurityAttributePackageList(Identity identity, SecurityAttributeKey[] securityAttributeKeys);

		void UpdateSecurityAttributePackage(SecurityAttributePackage package);
		SecurityPackage GetSecurityPackageWithoutAttributePackage(IdentityKey id);
	}
}
