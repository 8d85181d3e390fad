/*
 * Loads security attributes into a SecurityDataSet by one key, by a key list or with no key, and
 * writes changes from the set back. Each Fill has a returning form and a ref form that fills a set
 * the caller supplies. Update, add, delete and key-deletion events are declared alongside.
 */
using System.Xml.Serialization;
using LanlaNex.Platform;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
	[XmlRoot("SecurityAttributeDataSetManager",Namespace="urn:www.lanlanex.com/Platform/Security/SecurityAttributeManager/1.0", IsNullable = false)]
	[XmlType("SecurityAttributeDataSetManager", Namespace="urn:www.lanlanex.com/Platform/Security/SecurityAttributeManager/1.0")]
	public interface ISecurityAttributeDataSetManager
	{
		event SecurityAttributeDataSetManagerUpdateDelegate UpdateEvent;
		event SecurityAttributeDataSetManagerAddDelegate AddEvent;
		event SecurityAttributeDataSetManagerDeleteDelegate DeleteEvent;
		event SecurityAttributeDataSetManagerDeleteKeysDelegate DeleteKeysEvent;

		SecurityDataSet FillSecurityAttribute(SecurityAttributeKey key);

		SecurityDataSet FillSecurityAttribute(SecurityAttributeKey[] keyList);

		void FillSecurityAttribute(SecurityAttributeKey key, ref SecurityDataSet dataSet);

		void FillSecurityAttribute(SecurityAttributeKey[] keyList, ref SecurityDataSet dataSet);

		SecurityDataSet FillSecurityAttribute();

		void FillSecurityAttribute(ref SecurityDataSet dataSet);

		void UpdateSecurityAttribute(SecurityDataSet dataSet);

		/// <summary>
		/// With a ConcurrencyModeType, the update reports the result of its concurrency check as a
		/// ConcurrencyCheckStatusType. The plain overload reports nothing.
		/// </summary>
		ConcurrencyCheckStatusType UpdateSecurityAttribute(SecurityDataSet dataSet, ConcurrencyModeType concurrencyModeType);

        /// <summary>
        /// Takes the security attributes table of the typed SecurityModelDataSet and returns a row
        /// of its row type.
        /// </summary>
        LanlaNex.Platform.Security.DataManagement.SecurityModelDataSet.SecurityAttributeRow CreateSecurityAttributeRow(LanlaNex.Platform.Security.DataManagement.SecurityModelDataSet.SecurityAttributesDataTable dataTable);
	}
}
