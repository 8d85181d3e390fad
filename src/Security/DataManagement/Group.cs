/*
 * Adds an id key, modification info and value equality to the group creation data, reading and
 * writing through the inherited group row. Modification info is built lazily from the row and
 * subscribed to, so later changes to it are written back to the row's columns. Equality compares
 * display texts and keys, while hashing uses the id key alone.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
	using System;
	using System.Xml.Serialization;
	using LanlaNex.Platform.Storage;
	using LanlaNex.Platform.Utility;

	[XmlType("Group", Namespace="urn:www.lanlanex.com/Platform/Security/Group/1.0")]
	[XmlRoot("Group", Namespace="urn:www.lanlanex.com/Platform/Security/Group/1.0", IsNullable=false)]
	[Serializable()]
	public class Group : GroupCreationData
	{
		#region Constructors
		public Group()
		{
		}
		/// <summary>
		/// The base parameterless constructor runs first and builds its own row, which this
		/// assignment then replaces.
		/// </summary>
		public Group(SecurityModelDataSet.GroupRow row)
		{
			this.row = row;
		}
		/// <summary>
		/// The base constructor sets the name and empty display texts before the id is written
		/// here.
		/// </summary>
		internal Group(GroupIdKey idKey, GroupNameKey nameKey) : base(nameKey)
		{
			row.GroupId = idKey.Id.ToString();
		}
		#endregion

		#region Properties
		#region Data Properties
		/// <summary>
		/// Convenience property for the Id key.
		/// </summary>
		public GroupKey GroupKey
		{
			get
			{
				return this.GroupIdKey;
			}
		}
		public GroupIdKey GroupIdKey
		{
			get
			{
				// A null id column gives a key with Guid.Empty instead of throwing, so a new row
				// still produces a key.
				if( !row.IsNull( ((SecurityModelDataSet.GroupsDataTable)row.Table).GroupIdColumn.ColumnName ) )
				{
					return new GroupIdKey(new Guid(row.GroupId));
				}
				else
				{
					// If the row does not have a GroupIdKey, return with the Key with an empty ID.
					return new GroupIdKey( Guid.Empty );
				}
			}
			set 
			{ 
				row.GroupId = value.Id.ToString();
			}
		}
		#endregion

		public ModificationInfo LastModified
		{
			get 
			{
				// Built once from the row and cached, then subscribed so that later changes flow
				// back through LastModifiedChanged. A null LastModified or LastModifiedBy column
				// leaves that field unset here.
				if(lastModified == null)
				{
					lastModified = new ModificationInfo();
					if(!row.IsLastModifiedNull())
					{
						lastModified.ModificationTime = row.LastModified;
					}
					if (!row.IsLastModifiedByNull())
					{
						lastModified.ModifiedBy = (string)(IdentityNameKey)IdentityKey.Create(row.LastModifiedBy);
					}
					lastModified.ChangeEvent += new ModificationInfo.ChangedHandler(LastModifiedChanged);
				}
				return lastModified;
			}
			set 
			{ 
				lastModified = value;
				lastModified.ChangeEvent += new ModificationInfo.ChangedHandler(LastModifiedChanged);
				// Writes the new values into the row at once instead of waiting for a change
				// event.
				LastModifiedChanged(LastModified);
			}
		}
		protected void LastModifiedChanged(ModificationInfo modificationInfo)
		{
            // Reads the LastModified property rather than the argument; a null ModifiedBy leaves
            // the LastModifiedBy column as it was.
            row.LastModified = LastModified.ModificationTime;
			if (LastModified.ModifiedBy != null)
            {
                row.LastModifiedBy = LastModified.ModifiedBy;
            }
        }
        #endregion

        #region Equality and Inequality
        public override int GetHashCode()
		{
			return GroupIdKey.GetHashCode();
		}

		#region Equal and Inequal
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			else if (GetType() != obj.GetType())
			{
				return false;
			}
			else	
			{
				Group compare = (Group)obj;
				return compare == this;
			}
		}

		public static bool operator ==(Group o1, Group o2)
		{
			// If O1 is null, return true if O2 is null too
			if( object.Equals(o1, null) )
			{
				if(object.Equals(o2, null))
				{
					return true;
				}
				return false;
			}
			// If O2 is null, then the above would have failed...
			// Therefore, we return false
			if(object.Equals(o2, null))
			{
				return false;
			}

			// Compares field by field; refnameDescription and LastModified are not compared, and
			// the key checks use the key types' own != operators.
			if(o1.DisplayDescription != o2.DisplayDescription)
			{
				return false;
			}
			if(o1.DisplayName != o2.DisplayName)
			{
				return false;
			}
			if(o1.GroupIdKey != o2.GroupIdKey)
			{
				return false;
			}
			if(o1.GroupKey != o2.GroupKey)
			{
				return false;
			}
			if(o1.GroupNameKey != o2.GroupNameKey)
			{
				return false;
			}

			return true;
		}
		public static bool operator !=(Group o1, Group o2)
		{
			return !(o1 == o2);
		}
		#endregion

		#endregion

		#region Member Variables
		ModificationInfo lastModified;
		#endregion
	}
}
