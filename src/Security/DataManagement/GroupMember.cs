/*
 * Adds a group member id to the group member creation data, stored as GUID text in the inherited
 * row.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
	using System;
	using System.Xml.Serialization;

	[XmlType("GroupMember", Namespace="urn:www.lanlanex.com/Platform/Security/GroupMember/1.0")]
	[XmlRoot("GroupMember", Namespace="urn:www.lanlanex.com/Platform/Security/GroupMember/1.0", IsNullable=false)]
	[Serializable()]
	public class GroupMember : GroupMemberCreationData
	{
		#region Constructors
		public GroupMember()
		{
		}
		/// <summary>
		/// The base constructor runs first and builds its own row, which this assignment replaces.
		/// </summary>
		public GroupMember(SecurityModelDataSet.GroupMemberRow row)
		{
			this.row = row;
		}
		public GroupMember(GroupMemberIdKey groupMemberIdKey, GroupIdKey groupKey, IdentityIdKey identityKey) : base(groupKey, identityKey)
		{
			row.GroupMemberId = groupMemberIdKey.Id.ToString();
		}
		#endregion

		#region Properties
		public GroupMemberIdKey GroupMemberIdKey
		{
			get
			{
				// A null id column yields a key with Guid.Empty; otherwise the stored text is
				// parsed with new Guid.
				if( !row.IsNull( ((SecurityModelDataSet.GroupMembersDataTable)(row.Table)).GroupMemberIdColumn.ColumnName ) )
				{
					return new GroupMemberIdKey(new Guid(row.GroupMemberId));
				}
				else
				{
					// If the row does not have a GroupMemberIdKey, return with the Key with an empty ID.
					return new GroupMemberIdKey( Guid.Empty );
				}
			}
			set
			{
				row.GroupMemberId = value.Id.ToString();
			}
		}

		public GroupMemberIdKey GroupMemberKey		// convenience name
		{
			// Reads and writes through GroupMemberIdKey, so both names share one column.
			get { return this.GroupMemberIdKey; }
			set { this.GroupMemberIdKey = value; }
		}
		#endregion
	}
}
