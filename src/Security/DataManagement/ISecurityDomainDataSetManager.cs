/*
 * Loads security domains into a SecurityDataSet by key, by key list or with no key, and saves
 * changes from the set. Each Fill has a returning form and a ref form that adds to a caller's set.
 * Events are declared for update, add, delete and key deletion.
 */
using System.Xml.Serialization;
using LanlaNex.Platform;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
	[XmlRoot("SecurityDomainDataSetManager",Namespace="urn:www.lanlanex.com/Platform/Security/SecurityDomainManager/1.0", IsNullable = false)]
	[XmlType("SecurityDomainDataSetManager", Namespace="urn:www.lanlanex.com/Platform/Security/SecurityDomainManager/1.0")]
	public interface ISecurityDomainDataSetManager
	{
		event SecurityDomainDataSetManagerUpdateDelegate UpdateEvent;
		event SecurityDomainDataSetManagerAddDelegate AddEvent;
		event SecurityDomainDataSetManagerDeleteDelegate DeleteEvent;
		event SecurityDomainDataSetManagerDeleteKeysDelegate DeleteKeysEvent;

		SecurityDataSet FillSecurityDomain(SecurityDomainKey key);

		SecurityDataSet FillSecurityDomain(SecurityDomainKey[] keyList);

		void FillSecurityDomain(SecurityDomainKey key, ref SecurityDataSet dataSet);

		void FillSecurityDomain(SecurityDomainKey[] keyList, ref SecurityDataSet dataSet);

		SecurityDataSet FillSecurityDomain();

		void FillSecurityDomain(ref SecurityDataSet dataSet);

		void UpdateSecurityDomain(SecurityDataSet dataSet);

		/// <summary>
		/// The ConcurrencyModeType overload returns the outcome of the concurrency check, while the
		/// one-argument overload returns nothing.
		/// </summary>
		ConcurrencyCheckStatusType UpdateSecurityDomain(SecurityDataSet dataSet, ConcurrencyModeType concurrencyModeType);

        /// <summary>
        /// Takes the security domains table of the typed SecurityModelDataSet and returns a row of
        /// its row type.
        /// </summary>
        LanlaNex.Platform.Security.DataManagement.SecurityModelDataSet.SecurityDomainRow CreateSecurityDomainRow(LanlaNex.Platform.Security.DataManagement.SecurityModelDataSet.SecurityDomainsDataTable dataTable);
	}
}
