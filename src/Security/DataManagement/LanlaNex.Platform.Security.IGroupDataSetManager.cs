namespace LanlaNex.Platform.Security.DataManagement
{
	using LanlaNex.Platform.Storage;
	using System.Xml.Serialization;


	/// <summary>
	/// Data-set contract for groups. Unlike the credential contract, it has no Fill by IdentityKey,
	/// because membership is handled by the group member manager.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute("GroupDataSetManager", Namespace="urn:www.lanlanex.com/Platform/Security/GroupManager/1.0")]
	[System.Xml.Serialization.XmlRootAttribute("GroupDataSetManager", Namespace="urn:www.lanlanex.com/Platform/Security/GroupManager/1.0", IsNullable=false)]
	public interface IGroupDataSetManager
	{
		/// <summary>
		/// Raised after group dataset changes are written.
		/// </summary>
		event GroupDataSetManagerUpdateDelegate UpdateEvent;

		/// <summary>
		/// Raised when group rows are added.
		/// </summary>
		event GroupDataSetManagerAddDelegate AddEvent;

		/// <summary>
		/// Raised when group rows are deleted.
		/// </summary>
		event GroupDataSetManagerDeleteDelegate DeleteEvent;

		/// <summary>
		/// Key-based delete notification for groups.
		/// </summary>
		event GroupDataSetManagerDeleteKeysDelegate DeleteKeysEvent;

		/// <summary>
		/// Fills a DataSetModel.SecurityDataSet with the Group identified by key
		/// </summary>
		/// <param name="key">GroupKey that identifies the Group</param>
		/// <returns>Populated SecurityDataSet</returns>
		SecurityDataSet FillGroup(GroupKey key);

		/// <summary>
		/// Fills a DataSetModel.SecurityDataSet with the Group[] identified by keyList
		/// </summary>
		/// <param name="keyList">GroupKey[] that identifies the Group</param>
		/// <returns>Populated SecurityDataSet</returns>
		SecurityDataSet FillGroup(GroupKey[] keyList);

		/// <summary>
		/// Fills a refenced SecurityDataSet with the Group identified by key
		/// </summary>
		/// <param name="key">GroupKey key to identify a Group</param>
		void FillGroup(GroupKey key, ref SecurityDataSet dataSet);

		/// <summary>
		/// Fills a DataSetModel.SecurityDataSet with the Group[] identified by keyList
		/// </summary>
		/// <param name="keyList">GroupKey[] that identifies the Group</param>
		/// <returns>Populated SecurityDataSet</returns>
		void FillGroup(GroupKey[] keyList, ref SecurityDataSet dataSet);

		/// <summary>
		/// Needed for remoting.
		/// </summary>
		SecurityDataSet FillGroup();

		/// <summary>
		/// Needed for remoting.
		/// </summary>
		void FillGroup(ref SecurityDataSet dataSet);

		/// <summary>
		/// Reflects DataSet changes in Group table to database.
		/// </summary>
		void UpdateGroup(SecurityDataSet dataSet);

		/// <summary>
		/// Reflects a dataset change in a Group in the underlying data store.  
		/// Returns ConcurrentCheckStatus describing the status of the update operation.
		/// </summary>
		ConcurrencyCheckStatusType UpdateGroup(SecurityDataSet dataSet, ConcurrencyModeType concurrencyModeType);

		/// <summary>
		/// Add new row to data set.
		/// </summary>
		SecurityModelDataSet.GroupRow CreateGroupRow(SecurityModelDataSet.GroupsDataTable dataTable);
	}
}
