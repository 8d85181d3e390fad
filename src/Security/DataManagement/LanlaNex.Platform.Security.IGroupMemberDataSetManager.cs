namespace LanlaNex.Platform.Security.DataManagement
{
	using LanlaNex.Platform.Storage;
	using System.Xml.Serialization;


	/// <summary>
	/// Data-set contract for group memberships. It can fill memberships by identity or by group,
	/// and fill the related groups or identities.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute("GroupMemberDataSetManager", Namespace="urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0")]
	[System.Xml.Serialization.XmlRootAttribute("GroupMemberDataSetManager", Namespace="urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0", IsNullable=false)]
	public interface IGroupMemberDataSetManager
	{
		/// <summary>
		/// Raised after membership dataset changes are written. This contract has no
		/// concurrency-checked update overload.
		/// </summary>
		event GroupMemberDataSetManagerUpdateDelegate UpdateEvent;

		/// <summary>
		/// Raised when membership rows are added.
		/// </summary>
		event GroupMemberDataSetManagerAddDelegate AddEvent;

		/// <summary>
		/// Raised when membership rows are deleted.
		/// </summary>
		event GroupMemberDataSetManagerDeleteDelegate DeleteEvent;

		/// <summary>
		/// Key-based delete notification for memberships.
		/// </summary>
		event GroupMemberDataSetManagerDeleteKeysDelegate DeleteKeysEvent;

		/// <summary>
		/// Fills a DataSetModel.SecurityDataSet with the GroupMember identified by key
		/// </summary>
		/// <param name="key">GroupMemberKey that identifies the GroupMember</param>
		/// <returns>Populated SecurityDataSet</returns>
		SecurityDataSet FillGroupMember(GroupMemberKey key);

		/// <summary>
		/// Fills a DataSetModel.SecurityDataSet with the GroupMember[] identified by keyList
		/// </summary>
		/// <param name="keyList">GroupMemberKey[] that identifies the GroupMember</param>
		/// <returns>Populated SecurityDataSet</returns>
		SecurityDataSet FillGroupMember(GroupMemberKey[] keyList);

		/// <summary>
		/// Fills a refenced SecurityDataSet with the GroupMember identified by key
		/// </summary>
		/// <param name="key">GroupMemberKey key to identify a GroupMember</param>
		void FillGroupMember(GroupMemberKey key, ref SecurityDataSet dataSet);

		/// <summary>
		/// Fills a DataSetModel.SecurityDataSet with the GroupMember[] identified by keyList
		/// </summary>
		/// <param name="keyList">GroupMemberKey[] that identifies the GroupMember</param>
		/// <returns>Populated SecurityDataSet</returns>
		void FillGroupMember(GroupMemberKey[] keyList, ref SecurityDataSet dataSet);

		/// <summary>
		/// Fills a DataSetModel.SecurityDataSet with the all GroupMembers for the 
		/// Identity identified by key.  This is an overload of FillGroupMember.
		/// </summary>
		/// <param name="key">IdentityKey that identifies the Identity containing 
		/// the GroupMembers that will get filled.</param>
		/// <returns>Populated SecurityDataSet</returns>
		SecurityDataSet FillGroupMember(IdentityKey key);

		/// <summary>
		/// Fills a refenced SecurityDataSet with all GroupMembers for the Identity.  
		/// This is an overload of FillGroupMember
		/// </summary>
		/// <param name="key">GroupMemberKey key to identify a GroupMember</param>
		void FillGroupMember(IdentityKey key, ref SecurityDataSet dataSet);

		/// <summary>
		/// Fills a DataSetModel.SecurityDataSet with the all GroupMembers for the 
		/// Group identified by key.  This is an overload of FillGroupMember.
		/// </summary>
		/// <param name="key">GroupKey that identifies the Group containing 
		/// the GroupMembers that will get filled.</param>
		/// <returns>Populated SecurityDataSet</returns>
		SecurityDataSet FillGroupMember(GroupKey key);

		/// <summary>
		/// Fills a refenced SecurityDataSet with all GroupMembers for the Group.  
		/// This is an overload of FillGroupMember
		/// </summary>
		/// <param name="key">GroupMemberKey key to identify a GroupMember</param>
		void FillGroupMember(GroupKey key, ref SecurityDataSet dataSet);

		/// <summary>
		/// Fills a refenced SecurityDataSet with the Group identified by key of the Identity.  
		/// </summary>
		/// <param name="key">GroupMemberKey key to identify a Group</param>
		SecurityDataSet FillGroup(IdentityKey key);

		/// <summary>
		/// Fills a refenced SecurityDataSet with the Identity identified by key of the Group.  
		/// </summary>
		/// <param name="key">GroupMemberKey key to identify a Identity</param>
		SecurityDataSet FillIdentity(GroupKey key);

		/// <summary>
		/// Fills a refenced SecurityDataSet with the Group identified by key of the Identity.  
		/// </summary>
		/// <param name="key">GroupMemberKey key to identify a Group</param>
		void FillGroup(IdentityKey key, ref SecurityDataSet dataSet);

		/// <summary>
		/// Fills a refenced SecurityDataSet with the Identity identified by key of the Group.  
		/// </summary>
		/// <param name="key">GroupMemberKey key to identify a Identity</param>
		void FillIdentity(GroupKey key, ref SecurityDataSet dataSet);

		/// <summary>
		/// Needed for remoting.
		/// </summary>
		SecurityDataSet FillGroupMember();

		/// <summary>
		/// Needed for remoting.
		/// </summary>
		void FillGroupMember(ref SecurityDataSet dataSet);

		/// <summary>
		/// Reflects DataSet changes in GroupMember table to database.
		/// </summary>
		void UpdateGroupMember(SecurityDataSet dataSet);

		/// <summary>
		/// Add new row to data set.
		/// </summary>
		SecurityModelDataSet.GroupMemberRow CreateGroupMemberRow(SecurityModelDataSet.GroupMembersDataTable dataTable);
	}
}
