/*
 * Holds one right grant, a security attribute id paired with a right id, as a typed row from a
 * RightGrantsDataTable, and exposes both ids as key objects. The ids are stored as GUID text and
 * parsed on read; Guid.Empty is returned for null columns. The table and row are left out of
 * binary serialization. OnSerializing copies the row's values into the serializable values array,
 * and OnDeserialized builds a new table and row from it. The two key-taking constructors accept
 * the keys in either order, and both go through SetGrant.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using LanlaNex.Platform.Utility;

namespace LanlaNex.Platform.Security.DataManagement
{
	[Serializable]
	[XmlRoot( Namespace="urn:www.lanlanex.com/Platform/Security/RightGrant/1.0", IsNullable=false )]
	[XmlType(Namespace="urn:www.lanlanex.com/Platform/Security/RightGrant/1.0")]
    [ConceptName("RightGrant")]
    [SubAuthorityModuleAttribute("Security")]
	[XmlInclude(typeof(RightGrant))]
	public class RightGrantCreationData
	{
		[NonSerialized]
		private SecurityModelDataSet.RightGrantsDataTable table;

		[NonSerialized]
		protected internal SecurityModelDataSet.RightGrantRow row;

		/// <summary>
		/// The only field the binary formatter writes. It stays null until the first serialization.
		/// </summary>
		private object[] values;

		[OnSerializing]
		private void OnSerializing(StreamingContext context)
		{
			// ItemArray gives the column values in column order, and OnDeserialized relies on that
			// order when it assigns them back to a row of the same table type.
			values = row.ItemArray;
		}

		[OnDeserialized]
		private void OnDeserialized(StreamingContext context)
		{
			table = new SecurityModelDataSet.RightGrantsDataTable();
			row = (SecurityModelDataSet.RightGrantRow)table.NewRow();
			row.ItemArray = values;
		}


		/// <summary>Constructor</summary>
		public RightGrantCreationData()
		{
			this.table = new SecurityModelDataSet.RightGrantsDataTable();
			this.row = (SecurityModelDataSet.RightGrantRow)this.table.NewRow();
		}

		/// <summary>Constructor</summary>
		public RightGrantCreationData(
			SecurityAttributeIdKey securityAttribute, 
			RightIdKey rightId)
		{
			this.SetGrant(securityAttribute, rightId);
		}

	
		/// <summary>Constructor</summary>
		public RightGrantCreationData(
			RightIdKey rightId, 
			SecurityAttributeIdKey securityAttribute)
		{
			this.SetGrant(securityAttribute, rightId);
		}

		/// <summary>Creates a new row holding the given attribute and right.</summary>
		protected void SetGrant(SecurityAttributeIdKey securityAttribute, RightIdKey rightId)
		{
			this.table = new SecurityModelDataSet.RightGrantsDataTable();
			this.row = (SecurityModelDataSet.RightGrantRow)this.table.NewRow();

			this.row.RightId = rightId.Id.ToString();
			this.row.SecurityAttributeId = securityAttribute.Id.ToString();				

		}
		/// <summary>Constructor</summary>
		internal RightGrantCreationData(SecurityModelDataSet.RightGrantRow row)
		{
			// Shares the caller's row, so the properties read and write it directly. The table is
			// taken from the row so that column lookups match the row's own schema.
			this.table = (SecurityModelDataSet.RightGrantsDataTable)row.Table;
			this.row = row;
		}

		public SecurityAttributeIdKey SecurityAttributeKey
		{
			get 
			{
				if (!row.IsNull(this.table.SecurityAttributeIdColumn.ColumnName))
				{
					return new SecurityAttributeIdKey(new Guid(row.SecurityAttributeId));
				}
				
				return new SecurityAttributeIdKey(Guid.Empty);							 
			}

			set { this.row.SecurityAttributeId = value.Id.ToString(); }
		}

		public RightIdKey RightKey
		{
			get 
			{
				if (!row.IsNull(this.table.RightIdColumn.ColumnName))
				{
					return new RightIdKey(new Guid(row.RightId));
				}
				
				return new RightIdKey(Guid.Empty);							 
			}

			set { this.row.RightId = value.Id.ToString(); }
		}

		/// <summary>The data row that that contains the actual data for this object.</summary>
		[XmlIgnore]
		public SecurityModelDataSet.RightGrantRow Row
		{
			get { return row; }
		}

        
	}
}
