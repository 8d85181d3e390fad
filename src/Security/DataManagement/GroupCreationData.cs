/*
 * Holds one detached Groups row behind typed properties for a group's name, display texts and
 * refnameDescription. Text getters return "" for null columns, and a null name gives a key with an
 * empty Name. For binary serialization the row itself is skipped: its ItemArray is copied into
 * values before serializing and copied into a new row after deserializing.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
	using System;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using LanlaNex.Platform.Utility;

	[ConceptName("Group")]
	[XmlInclude(typeof(Group))]
	[Serializable()]
	[XmlType("GroupCreationData", Namespace="urn:www.lanlanex.com/Platform/Security/Group/1.0")]
	[XmlRoot("GroupCreationData", Namespace="urn:www.lanlanex.com/Platform/Security/Group/1.0", IsNullable=false)]
	[SubAuthorityModule("Security")]
	public class GroupCreationData
	{
		#region Constructors
		public GroupCreationData()
		{
			table = new SecurityModelDataSet.GroupsDataTable();
			row = table.NewGroupRow();
		}
		/// <summary>
		/// Keeps both the caller's row and that row's own table, so column lookups go through the
		/// same table.
		/// </summary>
		internal GroupCreationData(SecurityModelDataSet.GroupRow row)
		{
			table = (SecurityModelDataSet.GroupsDataTable)row.Table;
			this.row = row;
		}
		public GroupCreationData(GroupNameKey groupName)
		{
			table = new SecurityModelDataSet.GroupsDataTable();
			row = table.NewGroupRow();
			row.Name = groupName.Name;
			row.DisplayDescription = "";
			row.DisplayName = "";
			row.refnameDescription = "";
		}
		public GroupCreationData(GroupNameKey groupName, String strDisplayName, String srefnameDescription, String strDisplayDescription)
		{
			table = new SecurityModelDataSet.GroupsDataTable();
			row = table.NewGroupRow();
			row.Name = groupName.Name;
			row.DisplayDescription = strDisplayDescription;
			row.DisplayName = strDisplayName;
			row.refnameDescription = srefnameDescription;
		}
		#endregion

		#region Properties
		#region Data Properties
		public GroupNameKey GroupNameKey
		{
			get 
			{ 
				// The name column is found through the table; a missing name gives a key whose
				// Name is "" instead of a null key.
				if(!row.IsNull(table.NameColumn.ColumnName))
				{
					return new GroupNameKey(row.Name);
				}
				else
				{
					// If the row does not have a GroupName, return with the Key with an empty Name.
					return new GroupNameKey() { Name = "" };
				}
			}
			set 
			{ 
				row.Name = value.Name;
			}
		}
		[XmlAttribute()]
		public String DisplayDescription
		{
			get 
			{ 
				if(!row.IsDisplayDescriptionNull())
					return row.DisplayDescription;
				else
					return "";
  			}
			set 
			{ 
				row.DisplayDescription = value;
			}
		}
		[XmlAttribute()]
		public String DisplayName
		{
			get 
			{ 
				if(!row.IsDisplayNameNull())
					return row.DisplayName;
				else
					return "";
  			}
			set 
			{ 
				row.DisplayName = value;
			}
		}
		[XmlAttribute()]
		public String refnameDescription
		{
			get 
			{ 
				if(!row.IsrefnameDescriptionNull())
					return row.refnameDescription;
				else
					return "";
  			}
			set 
			{ 
				row.refnameDescription = value;
			}
		}

		[XmlIgnore()]
		public SecurityModelDataSet.GroupRow Row
		{
			get
			{
				return row;
			}
		}
		#endregion

		#endregion

		#region Member Variables
		[NonSerialized()]
		private SecurityModelDataSet.GroupsDataTable	table;
		[NonSerialized()]
		protected internal SecurityModelDataSet.GroupRow row;

		/// <summary>
		/// Serialized in place of the row, holding the row's values in the table's column order.
		/// </summary>
		private object[] values;

		[OnSerializing]
		private void OnSerializing(StreamingContext context)
		{
			// Runs just before binary serialization and snapshots the current row values into
			// values.
			values = row.ItemArray;
		}

		[OnDeserialized]
		private void OnDeserialized(StreamingContext context)
		{
			table = new SecurityModelDataSet.GroupsDataTable();
			row = (SecurityModelDataSet.GroupRow)table.NewRow();
			// Rebuilds a detached row with the Groups schema and restores the values by column
			// position, so the column layout must be the same on both sides.
			row.ItemArray = values;
		}
		#endregion
	}
}
