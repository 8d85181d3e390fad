/*
 * Loads rights into a SecurityDataSet and writes changes from it back, with events for update,
 * add, delete and key deletion. Each Fill comes as a form that returns a new data set and a ref
 * form that fills a set the caller already holds, which lets one set be filled through several
 * calls before a single update.
 */
using System.Xml.Serialization;
using LanlaNex.Platform;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
	[XmlRoot("RightDataSetManager",Namespace="urn:www.lanlanex.com/Platform/Security/RightManager/1.0", IsNullable = false)]
	[XmlType("RightDataSetManager", Namespace="urn:www.lanlanex.com/Platform/Security/RightManager/1.0")]
	public interface IRightDataSetManager
	{
		event RightDataSetManagerUpdateDelegate UpdateEvent;
		event RightDataSetManagerAddDelegate AddEvent;
		event RightDataSetManagerDeleteDelegate DeleteEvent;
		event RightDataSetManagerDeleteKeysDelegate DeleteKeysEvent;

		SecurityDataSet FillRight(RightKey key);

		SecurityDataSet FillRight(RightKey[] keyList);

		void FillRight(RightKey key, ref SecurityDataSet dataSet);

		void FillRight(RightKey[] keyList, ref SecurityDataSet dataSet);

		SecurityDataSet FillRight();

		void FillRight(ref SecurityDataSet dataSet);

		void UpdateRight(SecurityDataSet dataSet);

		/// <summary>
		/// The overload taking a ConcurrencyModeType reports the outcome of the concurrency check
		/// as a ConcurrencyCheckStatusType, while the one-argument overload returns nothing.
		/// </summary>
		ConcurrencyCheckStatusType UpdateRight(SecurityDataSet dataSet, ConcurrencyModeType concurrencyModeType);

        /// <summary>
        /// Takes the rights table of the typed SecurityModelDataSet and returns a row of that
        /// table's row type.
        /// </summary>
        LanlaNex.Platform.Security.DataManagement.SecurityModelDataSet.RightRow CreateRightRow(LanlaNex.Platform.Security.DataManagement.SecurityModelDataSet.RightsDataTable dataTable);
	}
}
