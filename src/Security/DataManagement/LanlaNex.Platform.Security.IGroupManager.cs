namespace LanlaNex.Platform.Security.DataManagement
{
	using LanlaNex.Platform.Storage;
	using System.Xml.Serialization;


	/// <summary>
	/// Object-based group contract. It does not derive from a base interface, and besides keyed
	/// lookups it offers an existence check by display name and culture.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute("GroupManager", Namespace="urn:www.lanlanex.com/Platform/Security/GroupManager/1.0", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute("GroupManager", Namespace="urn:www.lanlanex.com/Platform/Security/GroupManager/1.0")]
	public interface IGroupManager
	{
		/// <summary>
		/// Create a new Group.
		/// </summary>
		Group CreateGroup(GroupCreationData creationData);

		/// <summary>
		/// Creates a new GroupList.
		/// </summary>
		Group[] CreateGroupList(GroupCreationData[] creationDataList);

		/// <summary>
		/// Returns the Group identified by key
		/// </summary>
		/// <param name="key">GroupKey that identifies the Group</param>
		Group GetGroup(GroupKey key);

		/// <summary>
		/// Returns the Group identified by keyList
		/// </summary>
		/// <param name="keyList">GroupKey[] that identifies the Group</param>
		Group[] GetGroupList(GroupKey[] keyList);

		/// <summary>
		/// Returns all GroupKeys.
		/// </summary>
		GroupKey[] GetAllGroupKeys();

		/// <summary>
		/// Returns all Groups.
		/// </summary>
		Group[] GetAllGroups();

		/// <summary>
		/// Updates a Group.
		/// </summary>
		void UpdateGroup(Group data);

		/// <summary>
		/// Updates a list of Groupies
		/// </summary>
		/// <param name="dataList">Group[]</param>
		void UpdateGroupList(Group[] dataList);

		/// <summary>
		/// Updates a Group, with a concurrency check.
		/// </summary>
		/// <param name="data">Group</param>
		ConcurrentUpdateResult UpdateGroupWithConcurrencyCheck(Group data);

		/// <summary>
		/// Updates a list of Groupies, with a concurrency check.
		/// </summary>
		/// <param name="dataList">Group[]</param>
		ConcurrentUpdateListResult UpdateGroupListWithConcurrencyCheck(Group[] dataList);

		/// <summary>
		/// Deletes the Group identified by key
		/// </summary>
		/// <param name="key">GroupKey the Group to be deleted</param>
		void DeleteGroup(GroupKey key);

		/// <summary>
		/// Deletes the Group identified by keyList
		/// </summary>
		/// <param name="keyList">GroupKey[] the list Group to be deleted</param>
		void DeleteGroupList(GroupKey[] keyList);

		/// <summary>
		/// Deletes a Group, with a concurrency check.
		/// </summary>
		/// <param name="data">Group</param>
		ConcurrentUpdateResult DeleteGroupWithConcurrencyCheck(GroupKey key);

		/// <summary>
		/// Deletes a list of Groupies, with a concurrency check.
		/// </summary>
		/// <param name="dataList">Group[]</param>
		ConcurrentUpdateListResult DeleteGroupListWithConcurrencyCheck(GroupKey[] keyList);

		/// <summary>
		/// Deletes all Groups.
		/// </summary>
		void DeleteAllGroups();

		/// <summary>
		/// Returns true if the Group identified by key already exists in the underlying datasource.
		/// </summary>
		/// <param name="key">GroupKey the Group to check for existance.</param>
		/// <returns>true if the Group exists, false otherwise.</returns>
		bool DoesGroupExist(GroupKey key);

		/// <summary>
		/// Returns true[] if the Group[] identified by keyList already exists in the underlying datasource.
		/// </summary>
		/// <param name="keyList">GroupKey[] the list of Group to check for existance.</param>
		/// <returns>true[] if the Group[] exists, false[] otherwise.</returns>
		bool[] DoesGroupListExist(GroupKey[] keyList);

		/// <summary>
		/// Returns true if the Group identified by displayName and culture already exists in the underlying datasource.
		/// </summary>
		bool DoesGroupExistByDisplayName(string sDisplayName, string sCulture);
	}
}
