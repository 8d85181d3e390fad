namespace LanlaNex.Platform.HelpManager {
	using System;
	using System.Xml.Serialization;
	using System.Web.Services.Protocols;
	using System.Runtime.Serialization;
	using System.Xml.Schema;
	using LanlaNex.Platform;
	using LanlaNex.Platform.Utility;
	
	/// <summary>
	/// This contains the data used when creating a Help Control.
	/// </summary>
	[Serializable()] 
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:www.lanlanex.com/Platform/HelpManager/1.0", TypeName="HelpControlCreationData"), System.Xml.Serialization.XmlRootAttribute(Namespace="urn:www.lanlanex.com/Platform/HelpManager/1.0", IsNullable=false)]
	[ConceptName("Help")]
	[SubAuthorityModule("Help")]
	public class HelpControlCreationData : ISerializable{
		/// <summary>
		/// The typed row that every property reads and writes; the wrapper keeps no copy of its own
		/// values.
		/// </summary>
		[NonSerialized]		protected internal HelpControlDataSet.HelpControlRow										row;
		[NonSerialized]		private HelpControlDataSet.HelpControlDataTable 										table;	
		#region constructors
		/// <summary>
		/// Constructs a new <see cref="HelpControlCreationData"/> object.
		/// </summary>
		public HelpControlCreationData() {
			// A fresh row comes from NewRow and is never added to the table, so it stays detached
			// until a caller adds it.
			this.table = new HelpControlDataSet.HelpControlDataTable();
			this.row = (HelpControlDataSet.HelpControlRow) this.table.NewRow();
		}
		
		/// <summary>
		/// Wraps an existing row as is; the table field stays null, and Row.Table is used instead
		/// wherever the table is needed.
		/// </summary>
		internal HelpControlCreationData( HelpControlDataSet.HelpControlRow row ) {
			this.row = row;
		}
		
		/// <summary>
		/// Constructs a new <see cref="HelpControlCreationData"/> object.
		/// </summary>
		/// <param name="nameKey">A <see cref="HelpControlNameKey"/> representing the location about.</param>
		public HelpControlCreationData( HelpControlNameKey nameKey ) {
			this.table = new HelpControlDataSet.HelpControlDataTable();
			this.row = (HelpControlDataSet.HelpControlRow) this.table.NewRow();
			// The name key's culture is not used here; Culture is set to an empty string alongside
			// FileName so neither reads back as null.
			this.row.Name = nameKey.Name;
			this.row.FileName = "";
			this.row.Culture = "";
		}
		
		/// <summary>
		/// Constructs a new <see cref="HelpControlCreationData"/> object.
		/// </summary>
		/// <param name="nameKey">A <see cref="HelpControlNameKey"/> representing the location about.</param>
		/// <param name="strFileName">a<see cref="string"/> representing the help file.</param>
		public HelpControlCreationData( HelpControlNameKey nameKey, string strFileName ) {
			this.table = new HelpControlDataSet.HelpControlDataTable();
			this.row = (HelpControlDataSet.HelpControlRow) this.table.NewRow();
			this.row.Name = nameKey.Name;
			// Unlike the single-key constructor, this one takes the culture from the key.
			this.row.Culture = nameKey.Culture;
			this.row.FileName = strFileName;
		}
		#endregion constructors
		#region public properties
		/// <summary>
		/// Gets and sets the PK for the help control.
		/// </summary>
		[XmlAttribute]
		public Guid HelpControlId {
			get { 
				// The column is checked for DBNull first because reading HelpControlID on a null
				// cell would throw; an unset id reads as Guid.Empty.
				if( ! this.row.IsNull( ((HelpControlDataSet.HelpControlDataTable) this.row.Table).HelpControlIDColumn.ColumnName ) ) {
					// The id is stored as a string, so a value that is not in Guid format makes
					// this constructor throw.
					return new Guid( this.row.HelpControlID );
				} else {
					return Guid.Empty;
				}
			}
			// Stored in Guid string form, for example "00000000-0000-0000-0000-000000000000" for
			// Guid.Empty.
			set { this.row.HelpControlID = value.ToString(); }
		}
		
		/// <summary>
		/// This gets or sets the Name of this HelpControl.
		/// </summary>
		[XmlAttribute]
		public string Name { 
			get {
				// A null cell reads back as an empty string, so callers cannot tell a null name
				// from an empty one.
				if(!this.row.IsNameNull()) { 
					return this.row.Name;
				}
				return "";
			}
			set { this.row.Name = value; }
		}
		
		/// <summary>
		/// This gets or sets the Culture of this HelpControl.
		/// </summary>
		[XmlAttribute]
		public string Culture { 
			get {
				if(!this.row.IsCultureNull()) { 
					return this.row.Culture;
				}
				return "";
			}
			set { this.row.Culture = value; }
		}
		
		/// <summary>
		/// This gets or sets the file name of the file about the
		/// help of this HelpControl.
		/// </summary>
		[XmlAttribute]
		public string FileName { 
			get {
				if(!this.row.IsFileNameNull()) {
					return this.row.FileName;
				}  
				return "";
			}
			set { this.row.FileName = value; }
		}
		
		/// <summary>
		/// Returns the <see cref="HelpControlDataSet.HelpControlRow"/> wrapped by this object.
		/// </summary>
		[XmlIgnoreAttribute]
		public HelpControlDataSet.HelpControlRow Row {
			get { return this.row; }
		}
		#endregion
		#region methods
		/// <summary>
		/// This constructor is used during deserialization.
		/// </summary>
		/// <param name="info">Holds the object data to be deserialized.</param>
		/// <param name="context">Defines the source of the transmission.</param>
		protected HelpControlCreationData ( SerializationInfo info, StreamingContext context ) {
			// The id, culture and file name are always restored; Name is restored when present
			// and otherwise stays null after deserialization.
			this.table = new HelpControlDataSet.HelpControlDataTable();
			this.row = (HelpControlDataSet.HelpControlRow) this.table.NewRow();
			this.row.HelpControlID = info.GetString( "HelpControlID" );
			this.row.Culture = info.GetString( "Culture" );
			this.row.FileName = info.GetString( "FileName" );
			foreach( SerializationEntry entry in info ) {
				if( entry.Name == "Name" ) { this.row.Name = (string) entry.Value; }
			}
		}
		
		/// <summary>
		/// Populates a SerializationInfo with the data needed to serialize the HelpControl object.
		/// </summary>
		/// <param name="info">The SerializationInfo to populate with data.</param>
		/// <param name="context">The destination for this serialization.</param>
		public virtual void GetObjectData( SerializationInfo info, StreamingContext context ) {
			// These typed getters read the cells directly, so a null cell in any of the three
			// columns makes serialization throw.
			info.AddValue( "HelpControlID", this.row.HelpControlID );
			info.AddValue( "Culture", this.row.Culture );
			info.AddValue( "FileName", this.row.FileName );
			info.AddValue( "Name", this.Name );
		}
		#endregion methods
	}
	
	/// <summary>
	/// This contains data for a help control.
	/// <p> Creation Date: August 07, 2005 </p> 
	/// </summary>
	[Serializable()]
	[XmlType(Namespace="urn:www.lanlanex.com/Platform/HelpManager/1.0", TypeName="HelpControl"), XmlRoot(Namespace="urn:www.lanlanex.com/Platform/HelpManager/1.0", ElementName="HelpControl", IsNullable=false)]
	public class HelpControl : HelpControlCreationData, ISerializable {
		#region constructors
		/// <summary>
		/// Constructs a new <see cref="HelpControl"/> object.
		/// </summary>
		public HelpControl() {}
			
		public HelpControl( HelpControlDataSet.HelpControlRow row ) : base( row ) {}
		
		/// <summary>
		/// Constructs a new, but not empty, <see cref="HelpControl"/>
		/// having a <see cref="HelpControlIdKey"/> identifying
		/// its help, and a name about its location.
		/// </summary>
		/// <param name="nameKey">The name of the help control.</param>
		/// <param name="idKey">The ID of the help connected with it.</param>
		public HelpControl( HelpControlIdKey idKey, HelpControlNameKey nameKey ) : base( nameKey ) {
			// The base constructor has already set Name; setting it again here is harmless.
			this.row.HelpControlID = idKey.ID.ToString();
			this.row.Name = nameKey.Name;
		}
		#endregion constructors
		#region public properties
		/// <summary>
		/// Gets and sets the <see cref="HelpControlIdKey"/> of this HelpControl.
		/// This <see cref="HelpControlIdKey"/> will be a GUID.
		/// </summary>
		[XmlIgnore]
		public HelpControlIdKey HelpControlIdKey {
			get { 
				if( ! this.row.IsNull( ((HelpControlDataSet.HelpControlDataTable) this.row.Table).HelpControlIDColumn.ColumnName ) ) {
					// The cast assumes HelpControlKey.Create with a Guid returns a
					// HelpControlIdKey.
					return (HelpControlIdKey) HelpControlKey.Create( new Guid( this.row.HelpControlID ) );
				} else {
					return (HelpControlIdKey) HelpControlKey.Create( Guid.Empty );
				}
			}
			set { this.row.HelpControlID = value.ID.ToString(); }
		}

		/// <summary>
		/// Gets and sets the <see cref="HelpControlNameKey"/> of this HelpControl.
		/// </summary>
		[XmlIgnore]
		public HelpControlNameKey HelpControlNameKey {
			get { 
				if( ! this.row.IsNull( ((HelpControlDataSet.HelpControlDataTable) this.row.Table).NameColumn.ColumnName ) ) {
					// The key carries the stored culture, as the setter below writes it.
					return (HelpControlNameKey) HelpControlKey.Create( this.row.Name, this.Culture );
				} else {
					return (HelpControlNameKey) HelpControlKey.Create( "", "" );
				}
			}
			// Writes both name and culture.
			set { this.row.Name = value.Name; this.row.Culture = value.Culture;}
		}

		/// <summary>
		/// Gets and sets the <see cref="HelpControlKey"/> of this HelpControl.
		/// This <see cref="HelpControlKey"/> will be a GUID.
		/// </summary>
		[XmlIgnore]
		public HelpControlKey HelpControlKey {
			get { 
				return this.HelpControlIdKey;
			}
		}
		#endregion
		#region methods
		/// <summary>
		/// Determines whether this HelpControl instance is the same as another.
		/// </summary>
		/// <returns>True if they are, False otherwise.</returns>    
		public override bool Equals( object obj ) {
			if ( obj == null ) {
				return false;
          	} else if ( this.GetType() != obj.GetType() ) { 
				return false;
			}
			
			HelpControl ts = (HelpControl) obj;
			// The keys are compared with their own != operators; the name key carries the culture.
			if ( ( this.HelpControlIdKey != ts.HelpControlIdKey )
				|| ( this.HelpControlNameKey != ts.HelpControlNameKey )
			 ) {
				return false;
			}
			return true;
		}
	
		/// <summary>
		/// Determines whether two HelpControl instances are the same.
		/// </summary>
		/// <returns>True if they are, False otherwise.</returns>    
		public static bool operator ==( HelpControl r1, HelpControl r2 ) {
			// Return true if the fields match:
			return System.Object.Equals( r1, r2 );
		}
    
		/// <summary>
		/// Determines whether two HelpControl instances are not the same.
		/// </summary>
		/// <returns>False if they are, True otherwise.</returns>    
		public static bool operator !=( HelpControl r1, HelpControl r2 ) {
			return !(r1 == r2);
		}

		/// <summary>
		/// Gets the hash code for this HelpControl.
		/// Two objects that are equal shall return the same hash value for this method.
		/// The opposite is not always true, however.
		/// </summary>
		/// <returns>The hash code for this object instance.</returns>
		public override int GetHashCode() {
			// Hashes the same two keys that Equals compares, so equal objects hash alike.
			return this.HelpControlIdKey.GetHashCode()
				^ this.HelpControlNameKey.GetHashCode();
		}

		/// <summary>
		/// This constructor is used during deserialization.
		/// </summary>
		/// <param name="info">Holds the object data to be deserialized.</param>
		/// <param name="context">Defines the source of the transmission.</param>
		protected HelpControl ( SerializationInfo info, StreamingContext context ) : base ( info, context ) {
		}

		/// <summary>
		/// Populates a SerializationInfo with the data needed to serialize the HelpControl object.
		/// </summary>
		/// <param name="info">The SerializationInfo to populate with data.</param>
		/// <param name="context">The destination for this serialization.</param>
		public override void GetObjectData( SerializationInfo info, StreamingContext context ) {
			base.GetObjectData( info, context );
		}
		#endregion methods
	}
}
