/*
 * Holds the data for creating a feature in one typed row from a FeatureDataSet feature table, and
 * each public property reads or writes a column of that row. Getters turn null columns into
 * defaults (empty string, 0 or Guid.Empty), so callers never see DBNull. Constructors build a new
 * row that is not added to its table, unless an existing row is passed in; in that case property
 * writes change that shared row. For binary serialization, GetObjectData writes the values under
 * fixed string keys and the protected constructor reads them back into a new row.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using LanlaNex.Platform.Utility;

namespace LanlaNex.Platform.FeatureManager
{    
	[Serializable]
	[XmlRoot( Namespace="urn:www.lanlanex.com/Platform/Feature/1.0", IsNullable=false )]
	[XmlType(Namespace="urn:www.lanlanex.com/Platform/Feature/1.0")]
	[SubAuthorityModuleAttribute("Feature")]
	[ConceptName("Feature")]	
	public class FeatureCreationData : ISerializable
	{
		/// <summary>
		/// The single store for every property value. It is protected internal so derived classes
		/// and code in the same assembly can reach it directly.
		/// </summary>
		[NonSerialized]
		protected internal FeatureDataSet.FeatureRow row;
		
		/// <summary>
		/// Kept so the FeatureID getter can test for null through the typed FeatureIdColumn.
		/// </summary>
		[NonSerialized]
		private FeatureDataSet.FeatureDataTable table;
			
		public FeatureCreationData() 
		{
			table = new FeatureDataSet.FeatureDataTable();
			// NewRow gives a row with the table's schema but does not add it to the table's Rows
			// collection.
			row = (FeatureDataSet.FeatureRow)table.NewRow();
		}	
		
		internal FeatureCreationData(FeatureDataSet.FeatureRow row) 
		{		
			this.row = row;
			// The table is taken from the row itself, so the row must belong to a FeatureDataTable
			// or the cast throws InvalidCastException.
			table = (FeatureDataSet.FeatureDataTable)row.Table;
		}
		
		public FeatureCreationData(FeatureNameKey nameKey)
		{
			table = new FeatureDataSet.FeatureDataTable();
			row = (FeatureDataSet.FeatureRow)table.NewRow();

			row.Name = nameKey.Name;
			// The three text columns are set to empty strings. FeatureId and the two numeric
			// columns are left as a new row has them.
			row.DisplayDescription = "";
			row.DisplayName = "";
			row.refnameDescription = "";
		}			
		
		public FeatureCreationData(FeatureNameKey nameKey, string strDisplayName, string srefnameDescription, string strDisplayDescription)
		{
			table = new FeatureDataSet.FeatureDataTable();
			row = (FeatureDataSet.FeatureRow)table.NewRow();

			row.Name = nameKey.Name;
			row.DisplayDescription = strDisplayDescription;
			row.DisplayName = strDisplayName;
			row.refnameDescription = srefnameDescription;
		}		
		
		[XmlAttribute]
		public Guid FeatureID
		{
			get 
			{
				// FeatureId is stored as text: the setter writes value.ToString() and this getter
				// parses it back. A column holding non-GUID text makes the getter throw
				// FormatException.
				if(!row.IsNull(table.FeatureIdColumn))
				{
					return new Guid(row.FeatureId);
				}
				return Guid.Empty;
			}
			set
			{
				row.FeatureId = value.ToString();
			}
		}
		
		[XmlAttribute]
		public string Name
		{
			get
			{
				if(!row.IsNameNull())
				{
					return row.Name;
				}
				
				return "";
			}
			set
			{
				row.Name = value; 
			}
		}
		
		[XmlAttribute]
		public string DisplayDescription
		{
			get 
			{
				if(!row.IsDisplayDescriptionNull())
				{
					return row.DisplayDescription;
				}
				return "";            
			}
			set
			{                
				row.DisplayDescription = value;  
                            
			}
		}

		[XmlAttribute]
		public string refnameDescription
		{
			get 
			{
				if(!row.IsrefnameDescriptionNull())
				{
					return row.refnameDescription;
				}
				return "";            
			}
			set
			{                
				row.refnameDescription = value;  
                            
			}
		}
		
		[XmlAttribute]
		public string DisplayName
		{
			get 
			{
				if(!row.IsDisplayNameNull())
				{
					return row.DisplayName;
				}
				return "";            
			}
			set
			{                
				row.DisplayName = value;
			}
		}
		
		[XmlAttribute]
		public long FeatureActivated
		{
			get 
			{
				if(!row.IsFeatureActivatedNull())
				{
					return row.FeatureActivated;
				}
				return 0;
			}
			set
			{                
				row.FeatureActivated = value;
                            
			}
		}
		
		[XmlAttribute]
		public long GlobalDefaultEnabledState
		{
			get 
			{
				if(!row.IsGlobalDefaultEnabledStateNull())
				{
					return row.GlobalDefaultEnabledState;
				}
				return 0;
			}
			set
			{                
				row.GlobalDefaultEnabledState = value;
                            
			}
		}
		
		[XmlIgnore]
		public FeatureDataSet.FeatureRow Row
		{
			get { return row; }
		}
        /// <summary> Deserialization constructor.</summary>    
		protected FeatureCreationData(SerializationInfo info,StreamingContext context)
		{
			table = new FeatureDataSet.FeatureDataTable();
			row = (FeatureDataSet.FeatureRow)table.NewRow();
			// The keys must match GetObjectData exactly.
			row.FeatureId = info.GetString("FeatureID");
			row.DisplayDescription = info.GetString("DisplayDescription");
			row.Name = info.GetString("Name");
			row.DisplayName = info.GetString("DisplayName");
			row.refnameDescription = info.GetString("refnameDescription");
			row.GlobalDefaultEnabledState = info.GetInt32("GlobalDefaultEnabled");
			row.FeatureActivated = info.GetInt32("FeatureActivated");
		}

        /// <summary> Serialization method. </summary>
		public virtual void GetObjectData(SerializationInfo info,StreamingContext context)
		{
			// Read through the properties, which give defaults for null columns.
			info.AddValue("FeatureID",FeatureID.ToString());				
			info.AddValue("DisplayDescription",row.IsDisplayDescriptionNull() ? "" : row.DisplayDescription);
			info.AddValue("Name",Name);				
			info.AddValue("DisplayName",DisplayName);
			info.AddValue("refnameDescription",refnameDescription);
			// Stored under "GlobalDefaultEnabled" rather than the property name, and read back
			// under that same key by the deserialization constructor.
			info.AddValue("GlobalDefaultEnabled",GlobalDefaultEnabledState);
			info.AddValue("FeatureActivated",FeatureActivated);	

		}
	}
}
