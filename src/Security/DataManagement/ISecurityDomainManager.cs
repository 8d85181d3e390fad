/*
 * Object-level create, read, update and delete for security domains, in single and list forms.
 * Updates and deletes have WithConcurrencyCheck variants that return a ConcurrentUpdateResult, or
 * a ConcurrentUpdateListResult for lists. Existence can be tested by key, by a list of keys, or by
 * display name together with a culture.
 */
using System.Xml.Serialization;
using LanlaNex.Platform;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
	[XmlType("SecurityDomainManager",Namespace="urn:www.lanlanex.com/Platform/Security/SecurityDomainManager/1.0")]
	[XmlRoot("SecurityDomainManager",Namespace="urn:www.lanlanex.com/Platform/Security/SecurityDomainManager/1.0", IsNullable = false)]
	public interface ISecurityDomainManager
	{
		SecurityDomain CreateSecurityDomain(SecurityDomainCreationData creationData);

		SecurityDomain[] CreateSecurityDomainList(SecurityDomainCreationData[] creationDataList);

		SecurityDomain GetSecurityDomain(SecurityDomainKey key);

		SecurityDomain[] GetSecurityDomainList(SecurityDomainKey[] keyList);

		SecurityDomainKey[] GetAllSecurityDomainKeys();

		SecurityDomain[] GetAllSecurityDomains();

		void UpdateSecurityDomain(SecurityDomain data);

		void UpdateSecurityDomainList(SecurityDomain[] dataList);

		ConcurrentUpdateResult UpdateSecurityDomainWithConcurrencyCheck(SecurityDomain data);

		ConcurrentUpdateListResult UpdateSecurityDomainListWithConcurrencyCheck(SecurityDomain[] dataList);

		void DeleteSecurityDomain(SecurityDomainKey key);

		void DeleteSecurityDomainList(SecurityDomainKey[] keyList);

		/// <summary>
		/// Concurrency-checked deletes return a result object, whereas the plain deletes return
		/// void.
		/// </summary>
		ConcurrentUpdateResult DeleteSecurityDomainWithConcurrencyCheck(SecurityDomainKey key);

		ConcurrentUpdateListResult DeleteSecurityDomainListWithConcurrencyCheck(SecurityDomainKey[] keyList);

		void DeleteAllSecurityDomains();

		bool DoesSecurityDomainExist(SecurityDomainKey key);

		bool[] DoesSecurityDomainListExist(SecurityDomainKey[] keyList);

		/// <summary>
		/// The display name is checked within the given culture string.
		/// </summary>
		bool DoesSecurityDomainExistByDisplayName(string sDisplayName, string sCulture);
	}
}
