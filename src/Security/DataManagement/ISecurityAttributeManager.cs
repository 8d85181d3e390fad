/*
 * Object-level create, read, update and delete for security attributes, in single and list forms.
 * Updates and deletes each have WithConcurrencyCheck variants that return a
 * ConcurrentUpdateResult, or a ConcurrentUpdateListResult for lists, in place of void. Existence
 * can be checked by key, by key list, or by display name paired with a culture.
 */
using System.Xml.Serialization;
using LanlaNex.Platform;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
	[XmlType("SecurityAttributeManager",Namespace="urn:www.lanlanex.com/Platform/Security/SecurityAttributeManager/1.0")]
	[XmlRoot("SecurityAttributeManager",Namespace="urn:www.lanlanex.com/Platform/Security/SecurityAttributeManager/1.0", IsNullable = false)]
	public interface ISecurityAttributeManager
	{
		SecurityAttribute CreateSecurityAttribute(SecurityAttributeCreationData creationData);

		SecurityAttribute[] CreateSecurityAttributeList(SecurityAttributeCreationData[] creationDataList);

		SecurityAttribute GetSecurityAttribute(SecurityAttributeKey key);

		SecurityAttribute[] GetSecurityAttributeList(SecurityAttributeKey[] keyList);

		SecurityAttributeKey[] GetAllSecurityAttributeKeys();

		SecurityAttribute[] GetAllSecurityAttributes();

		void UpdateSecurityAttribute(SecurityAttribute data);

		void UpdateSecurityAttributeList(SecurityAttribute[] dataList);

		ConcurrentUpdateResult UpdateSecurityAttributeWithConcurrencyCheck(SecurityAttribute data);

		ConcurrentUpdateListResult UpdateSecurityAttributeListWithConcurrencyCheck(SecurityAttribute[] dataList);

		void DeleteSecurityAttribute(SecurityAttributeKey key);

		void DeleteSecurityAttributeList(SecurityAttributeKey[] keyList);

		/// <summary>
		/// The concurrency-checked deletes return a result, so a caller can learn the outcome of
		/// the check instead of the void return of DeleteSecurityAttribute.
		/// </summary>
		ConcurrentUpdateResult DeleteSecurityAttributeWithConcurrencyCheck(SecurityAttributeKey key);

		ConcurrentUpdateListResult DeleteSecurityAttributeListWithConcurrencyCheck(SecurityAttributeKey[] keyList);

		void DeleteAllSecurityAttributes();

		bool DoesSecurityAttributeExist(SecurityAttributeKey key);

		bool[] DoesSecurityAttributeListExist(SecurityAttributeKey[] keyList);

		/// <summary>
		/// Display-name lookup takes a culture string alongside the name.
		/// </summary>
		bool DoesSecurityAttributeExistByDisplayName(string sDisplayName, string sCulture);
	}
}
