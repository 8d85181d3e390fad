/*
 * Loads right grants into a SecurityDataSet by grant key, by right key or by security attribute
 * key, and saves the set back with UpdateRightGrant. Events announce updates, adds, deletes and
 * key deletions. Paired returning and ref overloads let the caller either get a new data set or
 * add rows to one it already holds.
 */
using System.Xml.Serialization;
using LanlaNex.Platform;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
	[XmlRoot("RightGrantDataSetManagerBase",Namespace="urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0", IsNullable = false)]
	[XmlType("RightGrantDataSetManagerBase", Namespace="urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0")]
	public interface IRightGrantDataSetManagerBase
	{
		event RightGrantDataSetManagerUpdateDelegate UpdateEvent;
		event RightGrantDataSetManagerAddDelegate AddEvent;
		event RightGrantDataSetManagerDeleteDelegate DeleteEvent;
		event RightGrantDataSetManagerDeleteKeysDelegate DeleteKeysEvent;

		SecurityDataSet FillRightGrant(RightGrantKey key);

		SecurityDataSet FillRightGrant(RightGrantKey[] keyList);

		void FillRightGrant(RightGrantKey key, ref SecurityDataSet dataSet);

		void FillRightGrant(RightGrantKey[] keyList, ref SecurityDataSet dataSet);

		SecurityDataSet FillRightGrant(RightKey key);

		void FillRightGrant(RightKey key, ref SecurityDataSet dataSet);

		SecurityDataSet FillRightGrant(SecurityAttributeKey key);

		void FillRightGrant(SecurityAttributeKey key, ref SecurityDataSet dataSet);

		/// <summary>
		/// These cross-lookups load the other side of a grant link: rights for a security attribute
		/// key, and security attributes for a right key.
		/// </summary>
		SecurityDataSet FillRight(SecurityAttributeKey key);

		SecurityDataSet FillSecurityAttribute(RightKey key);

		void FillRight(SecurityAttributeKey key, ref SecurityDataSet dataSet);

		void FillSecurityAttribute(RightKey key, ref SecurityDataSet dataSet);

		SecurityDataSet FillRightGrant();

		void FillRightGrant(ref SecurityDataSet dataSet);

		/// <summary>
		/// Unlike the right, security attribute and security domain data-set managers, this
		/// interface declares no update overload that returns a concurrency status.
		/// </summary>
		void UpdateRightGrant(SecurityDataSet dataSet);

        LanlaNex.Platform.Security.DataManagement.SecurityModelDataSet.RightGrantRow CreateRightGrantRow(LanlaNex.Platform.Security.DataManagement.SecurityModelDataSet.RightGrantsDataTable dataTable);
	}
}
