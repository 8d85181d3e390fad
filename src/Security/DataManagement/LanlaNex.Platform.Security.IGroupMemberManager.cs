namespace LanlaNex.Platform.Security.DataManagement
{
	using LanlaNex.Platform.Storage;
	using System.Xml.Serialization;


	/// <summary>
	/// Membership contract. Changes go through Update with a container, or through the various
	/// deletes. There is no create-only method that takes a concurrency mode.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute("GroupMemberManager", Namespace="urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0", IsNullable=false)]
	[System.Xml.Serialization.XmlTypeAttribute("GroupMemberManager", Namespace="urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0")]
	public interface IGroupMemberManager
	{
		/// <summary>
		/// Create a new GroupMember.
		/// </summary>
		GroupMember CreateGroupMember(GroupMemberCreationData creationData);

		/// <summary>
		/// Creates a new GroupMemberList.
		/// </summary>
		GroupMember[] CreateGroupMemberList(GroupMemberCreationData[] creationDataList);

		/// <summary>
		/// Returns the GroupMember identified by key
		/// </summary>
		/// <param name="key">GroupMemberKey that identifies the GroupMember</param>
		GroupMember GetGroupMember(GroupMemberKey key);

		/// <summary>
		/// Returns the GroupMember identified by keyList
		/// </summary>
		/// <param name="keyList">GroupMemberKey[] that identifies the GroupMember</param>
		GroupMember[] GetGroupMemberList(GroupMemberKey[] keyList);

		/// <summary>
		/// Returns all GroupMemberKeys for the Identity identified by key
		/// </summary>
		/// <param name="key">IdentityKey that identifies the Identity containing 
		/// the list of GroupMemberKeys requested.</param>
		GroupMemberKey[] GetGroupMemberKeysByIdentity(IdentityKey key);

		/// <summary>
		/// Returns all GroupMembers for the Identity identified by key
		/// </summary>
		/// <param name="key">IdentityKey that identifies the Identity containing 
		/// the list of GroupMembers requested.</param>
		GroupMember[] GetGroupMemberByIdentity(IdentityKey key);

		/// <summary>
		/// Returns the GroupMembership collections. 
		/// </summary>
		/// <param name="key">IdentityKey that identifies the Identity containing 
		/// the list of GroupMembers requested.</param>
		IdentityGroupMembersContainer GetContainerOfGroupMembersByIdentity(IdentityKey key);

		/// <summary>
		/// Returns all GroupMemberKeys for the Group identified by key
		/// </summary>
		/// <param name="key">GroupKey that identifies the Group containing 
		/// the list of GroupMemberKeys requested.</param>
		GroupMemberKey[] GetGroupMemberKeysByGroup(GroupKey key);

		/// <summary>
		/// Returns all GroupMembers for the Group identified by key
		/// </summary>
		/// <param name="key">GroupKey that identifies the Group containing 
		/// the list of GroupMembers requested.</param>
		GroupMember[] GetGroupMemberByGroup(GroupKey key);

		/// <summary>
		/// Returns the GroupMembership collections. 
		/// </summary>
		/// <param name="key">GroupKey that identifies the Group containing 
		/// the list of GroupMembers requested.</param>
		GroupGroupMembersContainer GetContainerOfGroupMembersByGroup(GroupKey key);

		/// <summary>
		/// Return GroupIdKey for the Identity identified by key
		/// </summary>
		/// <param name="key">IdentityKey that identifies the Identity containing 
		/// the list of GroupKeys requested.</param>
		GroupIdKey[] GetGroupKeysByIdentity(IdentityKey key);

		/// <summary>
		/// Returns all Groups for the Identity identified by key
		/// </summary>
		/// <param name="key">IdentityKey that identifies the Identity containing 
		/// the list of Groups requested.</param>
		Group[] GetGroupByIdentity(IdentityKey key);

		/// <summary>
		/// Returns all IdentityKeys for the Group identified by key
		/// </summary>
		/// <param name="key">GroupKey that identifies the Group containing 
		/// the list of IdentityKeys requested.</param>
		IdentityIdKey[] GetIdentityKeysByGroup(GroupKey key);

		/// <summary>
		/// Returns all Identitys for the Group identified by key
		/// </summary>
		/// <param name="key">GroupKey that identifies the Group containing 
		/// the list Identitys requested.</param>
		Identity[] GetIdentityByGroup(GroupKey key);

		/// <summary>
		/// Returns a container of User object grouped by Group object.
		/// </summary>
		/// <param name="key">Target key</param>
		GroupIdentitysContainer GetContainerOfIdentitys(GroupKey key);

		/// <summary>
		/// Returns a container of User object's ids grouped by Group object.
		/// </summary>
		/// <param name="key">Target key</param>
		GroupIdentityIdKeysContainer GetContainerOfIdentityIdKeys(GroupKey key);

		/// <summary>
		/// Returns a container of Group groups grouped by User.
		/// </summary>
		/// <param name="key">Target key</param>
		IdentityGroupsContainer GetContainerOfGroups(IdentityKey key);

		/// <summary>
		/// Returns a container of Group object's ids grouped by User.
		/// </summary>
		/// <param name="key">Target key</param>
		IdentityGroupIdKeysContainer GetContainerOfGroupIdKeys(IdentityKey key);

		/// <summary>
		/// Returns all GroupMemberKeys.
		/// </summary>
		GroupMemberKey[] GetAllGroupMemberKeys();

		/// <summary>
		/// Returns all GroupMembers.
		/// </summary>
		GroupMember[] GetAllGroupMembers();

		/// <summary>
		/// This is a wrapper begin/commit a transaction
		/// </summary>
		ConcurrentUpdateResult Update(GroupMemberContainer container, ConcurrencyModeType concurrencyMode);

		/// <summary>
		/// Deletes the GroupMember identified by key
		/// </summary>
		/// <param name="key">GroupMemberKey the GroupMember to be deleted</param>
		void DeleteGroupMember(GroupMemberKey key);

		/// <summary>
		/// Deletes the GroupMember identified by keyList
		/// </summary>
		/// <param name="keyList">GroupMemberKey[] the list GroupMember to be deleted</param>
		void DeleteGroupMemberList(GroupMemberKey[] keyList);

		/// <summary>
		/// Deletes all GroupMember for a given GroupKey
		/// </summary>
		/// <param name="key">GroupKey the Group whose GroupMembers will be deleted.</param>
		void DeleteGroupMemberByGroup(GroupKey key);

		/// <summary>
		/// Deletes all GroupMember for a given GroupKey[]
		/// </summary>
		/// <param name="keyList">GroupKey[] the Groups whose GroupMembers will be deleted.</param>
		void DeleteGroupMemberByGroupList(GroupKey[] keyList);

		/// <summary>
		/// Deletes all GroupMember for a given IdentityKey
		/// </summary>
		/// <param name="key">IdentityKey the Identity whose GroupMembers will be deleted.</param>
		void DeleteGroupMemberByIdentity(IdentityKey key);

		/// <summary>
		/// Deletes all GroupMember for a given IdentityKey[]
		/// </summary>
		/// <param name="keyList">IdentityKey[] the Identities whose GroupMembers will be deleted.</param>
		void DeleteGroupMemberByIdentityList(IdentityKey[] keyList);

		/// <summary>
		/// Deletes all GroupMembers.
		/// </summary>
		void DeleteAllGroupMembers();

		/// <summary>
		/// Returns true if the GroupMember identified by key already exists in the underlying datasource using alternate key.
		/// </summary>
		/// <returns>true if the GroupMember exists, false otherwise.</returns>
		bool DoesGroupMemberExistByAlternateKey(IdentityIdKey identityIdKey, GroupIdKey groupIdKey);

		/// <summary>
		/// Returns true if the GroupMember identified by key already exists in the underlying datasource.
		/// </summary>
		/// <param name="key">GroupMemberKey the GroupMember to check for existance.</param>
		/// <returns>true if the GroupMember exists, false otherwise.</returns>
		bool DoesGroupMemberExist(GroupMemberKey key);

		/// <summary>
		/// Returns true[] if the GroupMember[] identified by keyList already exists in the underlying datasource.
		/// </summary>
		/// <param name="keyList">GroupMemberKey[] the list of GroupMember to check for existance.</param>
		/// <returns>true[] if the GroupMember[] exists, false[] otherwise.</returns>
		bool[] DoesGroupMemberListExist(GroupMemberKey[] keyList);
	}
}
