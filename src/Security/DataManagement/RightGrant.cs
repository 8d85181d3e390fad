using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// NOTE: we inherit from RightGrantCreationData because the client wants to be able to pass a RightGrant
	/// object in rather than a RightGrantCreationData object.
	/// </summary>
	[Serializable]
	[XmlRoot( Namespace="urn:www.lanlanex.com/Platform/Security/RightGrant/1.0", IsNullable=false )]
	[XmlType(Namespace="urn:www.lanlanex.com/Platform/Security/RightGrant/1.0")]
	public class RightGrant : RightGrantCreationData
	{
		/// <summary>Default Constructor</summary>
		public RightGrant() : base()
		{
			
		}

		/// <summary>Constructor</summary>
		public RightGrant(
			RightGrantIdKey rightGrantIdKey, 
			SecurityAttributeIdKey attributeKey, 
			RightIdKey rightKey
			)
			:
			base(attributeKey, rightKey)
		{
			// The base constructor has already created the row, and the grant id is then added to
			// it.
			row.RightGrantId = rightGrantIdKey.Id.ToString();
		}


		/// <summary>Constructor</summary>
		public RightGrant(SecurityModelDataSet.RightGrantRow row)
		{
			this.row = row;
		}



		/// <summary>A convenience property to return both the keys which make up the composite</summary>
		public RightGrantAttributeRightKey RightGrantAttributeRightKey
		{
			get 
			{ 
				return 
					new RightGrantAttributeRightKey(
					(SecurityAttributeKey)this.SecurityAttributeKey,
					(RightKey)this.RightKey);
			}
			set
			{
				row.SecurityAttributeId = ((SecurityAttributeIdKey)value.SecurityAttributeKey).Id.ToString();
				row.RightId = ((RightIdKey)value.RightKey).Id.ToString();										 
			}
		}

		/// <summary>Convenience property to provide access to the key.</summary>
		public RightGrantIdKey RightGrantIdKey
		{
			get 
			{ 
				// The column lookup goes through the row's own table, so it works even when the
				// table field belongs to another row.
				if (!row.IsNull(((SecurityModelDataSet.RightGrantsDataTable)row.Table).RightGrantIdColumn.ColumnName))
				{
					return (RightGrantIdKey) RightGrantKey.Create(
							new Guid(row.RightGrantId)
							);
				}
				
				return (RightGrantIdKey) RightGrantKey.Create(
					Guid.Empty);							 
			}

			set { this.row.RightGrantId = value.Id.ToString(); }
		}

		/// <summary>The key for this object or Null if not yet set.</summary>
		public RightGrantKey RightGrantKey
		{
			// This never returns null. An unset id yields a key holding Guid.Empty.
			get { return this.RightGrantIdKey; }
		}

	}
}
