/*
 * Wraps one detached LanguageDataSet language row behind typed properties that read and write it
 * directly: the id is kept as GUID text, the two flags as "Y"/"N", the rest unchanged. Binary
 * serialization writes seven named row values, and the protected constructor rebuilds a fresh row
 * from them. XML serialization goes through the public properties.
 */
namespace LanlaNex.Platform.LanguageManagement
{
	using System;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using LanlaNex.Platform.Utility;

	[ConceptName("Language")]
	[Serializable()]
	[XmlType("LanguageCreationData", Namespace="urn:www.lanlanex.com/Platform/LanguageManager/1.0")]
	[XmlRoot("LanguageCreationData", Namespace="urn:www.lanlanex.com/Platform/LanguageManager/1.0", IsNullable=false)]
	[SubAuthorityModule("Language")]
	public class LanguageCreationData : ISerializable
	{
		#region Constructors
		/// <summary>
		/// Gives XmlSerializer a row for the setters to fill; NewRow applies the table's schema
		/// without adding the row to the table.
		/// </summary>
		public LanguageCreationData()
		{
			table = new LanguageDataSet.LanguageDataTable();
			row = (LanguageDataSet.LanguageRow)table.NewRow();
		}
		/// <summary>
		/// Wraps the caller's row without copying it, so property writes change that row in place.
		/// </summary>
		internal LanguageCreationData(
			LanguageDataSet.LanguageRow row)
		{
			this.row = row;
		}
		public LanguageCreationData(LanguageIdKey languageIdKey)
		{
			table = new LanguageDataSet.LanguageDataTable();
			row = (LanguageDataSet.LanguageRow)table.NewRow();
			// The LanguageId getter parses this text back with new Guid, so the key's text must be
			// in a GUID format.
			row.LanguageId = languageIdKey.ToString();
		}
		#endregion

		#region Properties
		[XmlAttribute()]
		public Guid LanguageId
		{
			set
			{
				row.LanguageId = value.ToString();
			}
			get
			{
				return new Guid(row.LanguageId);
			}
		}

		[XmlAttribute()]
		public string NativeName
		{
			set
			{
				row.NativeName = value;
			}
			get
			{
				return row.NativeName;
			}
		}

		[XmlAttribute()]
		public string EnglishName
		{
			set
			{
				row.EnglishName = value;
			}
			get
			{
				return row.EnglishName;
			}
		}

		[XmlAttribute()]
		public string CultureName
		{
			set
			{
				row.CultureName = value;
			}
			get
			{
				return row.CultureName;
			}
		}
		
		[XmlAttribute()]
		public Boolean IsDefaultSystemLanguage
		{
			set
			{
				// The getter returns true only for exactly "Y", so other stored text, such as "y",
				// reads as false.
				row.IsDefaultSystemLanguage = value ? "Y" : "N";
			}
			get
			{
				return row.IsDefaultSystemLanguage.Equals("Y");
			}
		}	
		
		[XmlAttribute()]
		public Boolean UseDerivedName
		{
			set
			{
				row.UseDerivedName = value ? "Y" : "N";
			}
			get
			{
				return row.UseDerivedName.Equals("Y");
			}
		}	

		[XmlAttribute()]
		public Int32 Rank
		{
			set
			{
				row.Rank = value;
			}
			get
			{
				return row.Rank;
			}
		}	

		[XmlIgnore]
		public LanguageDataSet.LanguageRow Row
		{
			get
			{
				return row;
			}
		}
		#endregion

		#region Serialization

		/// <summary>
		/// Names and types must match GetObjectData; for example, Rank is read with GetInt32
		/// because it is added as an Int32.
		/// </summary>
		protected LanguageCreationData(SerializationInfo info, StreamingContext context)
		{
			table = new LanguageDataSet.LanguageDataTable();
			row = (LanguageDataSet.LanguageRow)table.NewRow();
			
			row.LanguageId = info.GetString("LanguageId");
			row.NativeName = info.GetString("NativeName");
			row.EnglishName = info.GetString("EnglishName");
			row.CultureName = info.GetString("CultureName");
			row.IsDefaultSystemLanguage = info.GetString("IsDefaultSystemLanguage");
			row.UseDerivedName = info.GetString("UseDerivedName");
			row.Rank = info.GetInt32("Rank");
		}

		/// <summary>
		/// Writes raw row values, so the flags travel as their "Y"/"N" text and the id as its
		/// stored string.
		/// </summary>
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{   
			info.AddValue("LanguageId", row.LanguageId);
			info.AddValue("NativeName", row.NativeName);
			info.AddValue("EnglishName", row.EnglishName);
			info.AddValue("CultureName", row.CultureName);
			info.AddValue("IsDefaultSystemLanguage", row.IsDefaultSystemLanguage);
			info.AddValue("UseDerivedName", row.UseDerivedName);
			info.AddValue("Rank", row.Rank);
		}
		#endregion

		#region Member Variables
		[NonSerialized()]
		protected internal LanguageDataSet.LanguageRow row;
		[NonSerialized()]
		private LanguageDataSet.LanguageDataTable table;
		#endregion
	}
}
