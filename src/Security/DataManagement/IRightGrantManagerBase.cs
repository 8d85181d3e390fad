/*
 * Object-level operations on right grants, the records that pair a security attribute with a
 * right. Grants can be created from creation data, read by grant key, by right or by security
 * attribute, and deleted along the same three lines. Lookups come in forms that return keys, full
 * objects or a container object. Grants are changed only through Update, which takes a container
 * and a concurrency mode and reports a ConcurrentUpdateResult.
 */
using System.Xml.Serialization;
using LanlaNex.Platform;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
	[XmlType("RightGrantManagerBase",Namespace="urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0")]
	[XmlRoot(ElementName="RightGrantManagerBase",Namespace="urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0", IsNullable = false)]
	public interface IRightGrantManagerBase
	{
		RightGrant CreateRightGrant(RightGrantCreationData creationData);

		RightGrant[] CreateRightGrantList(RightGrantCreationData[] creationDataList);

		RightGrant GetRightGrant(RightGrantKey key);

		RightGrant[] GetRightGrantList(RightGrantKey[] keyList);

		RightGrantKey[] GetRightGrantKeysByRight(RightKey key);

		RightGrant[] GetRightGrantByRight(RightKey key);

		RightRightGrantsContainer GetContainerOfRightGrantsByRight(RightKey key);

		RightGrantKey[] GetRightGrantKeysBySecurityAttribute(SecurityAttributeKey key);

		RightGrant[] GetRightGrantBySecurityAttribute(SecurityAttributeKey key);

		SecurityAttributeRightGrantsContainer GetContainerOfRightGrantsBySecurityAttribute(SecurityAttributeKey key);

		/// <summary>
		/// These return what lies on the far side of the grants, rights for an attribute or
		/// attributes for a right, as id keys or as objects, rather than the grants themselves.
		/// </summary>
		RightIdKey[] GetRightKeysBySecurityAttribute(SecurityAttributeKey key);

		Right[] GetRightBySecurityAttribute(SecurityAttributeKey key);

		SecurityAttributeIdKey[] GetSecurityAttributeKeysByRight(RightKey key);

		SecurityAttribute[] GetSecurityAttributeByRight(RightKey key);

		RightSecurityAttributesContainer GetContainerOfSecurityAttributes(RightKey key);

		RightSecurityAttributeIdKeysContainer GetContainerOfSecurityAttributeIdKeys(RightKey key);

		SecurityAttributeRightsContainer GetContainerOfRights(SecurityAttributeKey key);

		SecurityAttributeRightIdKeysContainer GetContainerOfRightIdKeys(SecurityAttributeKey key);

		RightGrantKey[] GetAllRightGrantKeys();

		RightGrant[] GetAllRightGrants();

		ConcurrentUpdateResult Update(RightGrantContainer container, ConcurrencyModeType concurrencyMode);

		void DeleteRightGrant(RightGrantKey key);

		void DeleteRightGrantList(RightGrantKey[] keyList);

		void DeleteRightGrantByRight(RightKey key);

		void DeleteRightGrantByRightList(RightKey[] keyList);

		void DeleteRightGrantBySecurityAttribute(SecurityAttributeKey key);

		void DeleteRightGrantBySecurityAttributeList(SecurityAttributeKey[] keyList);

		void DeleteAllRightGrants();

		/// <summary>
		/// Checks by the pair of security attribute id and right id, which serves as an alternate
		/// key for a grant, so a caller can test for an existing link before calling
		/// CreateRightGrant.
		/// </summary>
		bool DoesRightGrantExistByAlternateKey(SecurityAttributeIdKey securityAttributeIdKey, RightIdKey rightIdKey);

		bool DoesRightGrantExist(RightGrantKey key);

		bool[] DoesRightGrantListExist(RightGrantKey[] keyList);
	}
}
