/*
 * Extends the sort group creation data with an IdKey held in a field of its own rather than in the
 * row. The inherited property accessors and serialization methods therefore never touch it.
 */
namespace LanlaNex.Platform.LanguageManagement
{
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;

	[XmlType("LanguageSortGroup", Namespace="urn:www.lanlanex.com/Platform/LanguageSortGroup/1.0")]
	[XmlRoot("LanguageSortGroup", Namespace="urn:www.lanlanex.com/Platform/LanguageSortGroup/1.0", IsNullable=false)]
	[Serializable()]
	public class LanguageSortGroup:LanguageSortGroupCreationData
	{
		/// <summary>
		/// XmlSerializer requires a public parameterless constructor; EditorBrowsable hides it from
		/// editor completion lists.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public LanguageSortGroup(){}
		public LanguageSortGroup(LanguageDataSet.LanguageSortGroupRow languageSortGroupRow) : base(languageSortGroupRow){}
		/// <summary>
		/// This constructor is used during deserialization.
		/// </summary>
		/// <param name="info">Holds the object data to be deserialized.</param>
		/// <param name="context">Defines the source of the transmission.</param>
		protected LanguageSortGroup(SerializationInfo info, StreamingContext context) : base(info, context){}
		
		#region Properties
		public LanguageSortGroupIdKey IdKey
		{ 
			set
			{
				languageSortGroupIdKey=value;
			}
			get
			{
				return languageSortGroupIdKey;
			}
		}
		#endregion

		#region Member Variables
		/// <summary>
		/// Stays null unless IdKey is set, because the base GetObjectData and deserialization
		/// constructor handle only row values.
		/// </summary>
		LanguageSortGroupIdKey languageSortGroupIdKey=null;
		#endregion
	}
}
