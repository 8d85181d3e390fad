/*
 * Holds one detached GroupMembers row linking an identity to a group, with both ids stored as GUID
 * text and read back as keys. Null id columns read as keys with Guid.Empty. For binary
 * serialization the row is skipped: its ItemArray travels in values and is restored into a new row
 * after deserializing.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using LanlaNex.Platform.Utility;

	[ConceptName("GroupMember")]
	[XmlInclude(typeof(GroupMember))]
	[Serializable()]
	[XmlType("GroupMemberCreationData", Namespace="urn:www.lanlanex.com/Platform/Security/GroupMember/1.0")]
	[XmlRoot("GroupMemberCreationData", Namespace="urn:www.lanlanex.com/Platform/Security/GroupMember/1.0", IsNullable=false)]
	[SubAuthorityModule("Security")]
	public class GroupMemberCreationData
	{
		#region Constructors
		public GroupMemberCreationData()
		{
			table = new SecurityModelDataSet.GroupMembersDataTable();
			row = (SecurityModelDataSet.GroupMemberRow)table.NewRow();
		}
		internal GroupMemberCreationData(SecurityModelDataSet.GroupMemberRow row)
		{
			table = (SecurityModelDataSet.GroupMembersDataTable)row.Table;
			this.row = row;
		}
		public GroupMemberCreationData(GroupIdKey groupKey, IdentityIdKey identityKey)
		{
			SetGroupMember(groupKey, identityKey);
		}
		/// <summary>
		/// Gives the same result as the other constructor; only the argument order differs.
		/// </summary>
		public GroupMemberCreationData(IdentityIdKey identityKey, GroupIdKey groupKey)
		{
			SetGroupMember(groupKey, identityKey);
		}
		/// <summary>
		/// Builds a new table and row on each call, so calling it on an existing object drops any
		/// earlier column values.
		/// </summary>
		protected void SetGroupMember(GroupIdKey groupKey, IdentityIdKey identityKey)
		{
			table = new SecurityModelDataSet.GroupMembersDataTable();
			row = (SecurityModelDataSet.GroupMemberRow)table.NewRow();
			// Only the Id is stored; the getters build new key objects from this text.
			row.IdentityId = identityKey.Id.ToString();
			row.GroupId = groupKey.Id.ToString();
		}
		#endregion

		#region Properties
		public GroupIdKey GroupKey
		{
			get 
			{ 
				if(!row.IsNull(table.GroupIdColumn.ColumnName))
				{
					return new GroupIdKey(new Guid(row.GroupId));
				}
				else
				{
					// If the row does not have a Group ID, return with the Key with an empty ID.
					return new GroupIdKey(Guid.Empty);
				}
			}
			set 
			{ 
				row.GroupId = value.Id.ToString();
			}
		}
		public IdentityIdKey IdentityKey
		{
			get 
			{
				if(!row.IsNull(table.IdentityIdColumn.ColumnName))
				{
					// Parsed with new Guid on every read, so stored text that is not in a GUID
					// format throws here.
					return new IdentityIdKey(new Guid(row.IdentityId));
				}
				else
				{
					// If the row does not have a Identity ID, return with the Key with an empty ID.
					return new IdentityIdKey(Guid.Empty);
				}
			}
			set 
			{ 
				row.IdentityId = value.Id.ToString();
			}
		}

		[XmlIgnore]
		public SecurityModelDataSet.GroupMemberRow Row
		{
			get
			{
				return row;
			}
		}
		#endregion

		[OnSerializing]
		private void OnSerializing(StreamingContext context)
		{
			// Snapshots the row values in column order just before binary serialization.
			values = row.ItemArray;
		}

		[OnDeserialized]
		private void OnDeserialized(StreamingContext context)
		{
			table = new SecurityModelDataSet.GroupMembersDataTable();
			row = (SecurityModelDataSet.GroupMemberRow)table.NewRow();
			// Restores the values by column position into a fresh detached row, so the table's
			// columns must match those at serialization time.
			row.ItemArray = values;
		}

		#region Member Variables
		[NonSerialized()]
		private SecurityModelDataSet.GroupMembersDataTable	table;
		[NonSerialized()]
		protected internal SecurityModelDataSet.GroupMemberRow row;
		private object[] values;
		#endregion
	}
}
