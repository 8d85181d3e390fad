/*
 * Wraps one detached LanguageDataSet sort group row behind typed properties that read and write
 * the row directly. The id is kept as GUID text and the sort group code as an int behind the
 * SortGroup enum. Binary serialization writes five named row values, and the protected constructor
 * rebuilds a new row from them; XML serialization uses the public properties.
 */
namespace LanlaNex.Platform.LanguageManagement
{
	using System;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using LanlaNex.Platform.Storage;
	using LanlaNex.Platform.Utility;

	[ConceptName("LanguageSortGroup")]
	[Serializable()]
	[XmlType("LanguageSortGroupCreationData", Namespace="urn:www.lanlanex.com/Platform/LanguageManager/1.0")]
	[XmlRoot("LanguageSortGroupCreationData", Namespace="urn:www.lanlanex.com/Platform/LanguageManager/1.0", IsNullable=false)]
	[SubAuthorityModule("Language")]
	public class LanguageSortGroupCreationData : ISerializable
	{
		#region Constructors
		/// <summary>
		/// Gives XmlSerializer a row for the property setters to fill; NewRow applies the table's
		/// schema without adding the row to the table.
		/// </summary>
		public LanguageSortGroupCreationData()
		{
			table = new LanguageDataSet.LanguageSortGroupDataTable();
			row = (LanguageDataSet.LanguageSortGroupRow)table.NewRow();
		}
		/// <summary>
		/// Keeps the caller's row, so property writes change it in place.
		/// </summary>
		internal LanguageSortGroupCreationData(
			LanguageDataSet.LanguageSortGroupRow row)
		{
			this.row = row;
		}
		public LanguageSortGroupCreationData(LanguageSortGroupIdKey languageIdKey)
		{
			table = new LanguageDataSet.LanguageSortGroupDataTable();
			row = (LanguageDataSet.LanguageSortGroupRow)table.NewRow();
			// The LanguageSortGroupId getter parses this text back with new Guid, so the key's
			// text must be in a GUID format.
			row.LanguageSortGroupId = languageIdKey.ToString();
		}
		#endregion

		#region Properties
		[XmlAttribute()]
		public Guid LanguageSortGroupId
		{
			set
			{
				row.LanguageSortGroupId = value.ToString();
			}
			get
			{
				return new Guid(row.LanguageSortGroupId);
			}
		}

		[XmlAttribute()]
		public string LanguageSortGroupName
		{
			set
			{
				row.LanguageSortGroupName = value;
			}
			get
			{
				return row.LanguageSortGroupName;
			}
		}

		[XmlAttribute()]
		public SortGroup LanguageSortGroupCode
		{
			set
			{
				// Stores the enum's underlying int. The getter casts it back, and an int with no
				// named SortGroup member still comes back as that numeric value without error.
				row.LanguageSortGroupCode = (int)value;
			}
			get
			{
				return (SortGroup)row.LanguageSortGroupCode;
			}
		}

		[XmlAttribute()]
		public string LanguageSortGroupValue
		{
			set
			{
				row.LanguageSortGroupValue = value;
			}
			get
			{
				return row.LanguageSortGroupValue;
			}
		}

		[XmlAttribute()]
		public string Description
		{
			set
			{
				row.Description = value;
			}
			get
			{
				return row.Description;
			}
		}

		[XmlIgnore]
		public LanguageDataSet.LanguageSortGroupRow Row
		{
			get
			{
				return row;
			}
		}
		#endregion

		#region Serialization

		/// <summary>
		/// Names and types must match GetObjectData; LanguageSortGroupCode is read with GetInt32
		/// because it is written as the row's int.
		/// </summary>
		protected LanguageSortGroupCreationData(SerializationInfo info, StreamingContext context)
		{
			table = new LanguageDataSet.LanguageSortGroupDataTable();
			row = (LanguageDataSet.LanguageSortGroupRow)table.NewRow();
			
			row.LanguageSortGroupId = info.GetString("LanguageSortGroupId");
			row.LanguageSortGroupName = info.GetString("LanguageSortGroupName");
			row.LanguageSortGroupCode = info.GetInt32("LanguageSortGroupCode");
			row.LanguageSortGroupValue = info.GetString("LanguageSortGroupValue");
			row.Description = info.GetString("Description");

		}

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{   
			info.AddValue("LanguageSortGroupId", row.LanguageSortGroupId);
			info.AddValue("LanguageSortGroupName", row.LanguageSortGroupName);
			info.AddValue("LanguageSortGroupCode", row.LanguageSortGroupCode);
			info.AddValue("LanguageSortGroupValue", row.LanguageSortGroupValue);
			info.AddValue("Description", row.Description);
		}
		#endregion

		#region Member Variables
		[NonSerialized()]
		protected internal LanguageDataSet.LanguageSortGroupRow row;
		[NonSerialized()]
		private LanguageDataSet.LanguageSortGroupDataTable table;
		#endregion
	}
}
