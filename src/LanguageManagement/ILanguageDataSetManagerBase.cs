using System.Xml.Serialization;

namespace LanlaNex.Platform.LanguageManagement
{
	/// <summary>
	/// LanguageDataSetManagerBaseInterface provide methods to convert back and forth
	/// between DAO and DataSet objects.
	/// </summary>
	[XmlRoot(ElementName="LanguageDataSetManagerBase", Namespace="urn:www.lanlanex.com/Platform/Language/1.0", IsNullable=false)]
	[XmlType("LanguageDataSetManagerBase", Namespace="urn:www.lanlanex.com/Platform/Language/1.0")]
	public interface ILanguageDataSetManagerBase
	{
		/// <summary>
		/// Occurs when update complete.
		/// </summary>
		event LanguageDataSetManagerUpdateDelegate UpdateEvent;

		/// <summary>
		/// Occurs when add complete.
		/// </summary>
		event LanguageDataSetManagerAddDelegate AddEvent;

		/// <summary>
		/// Occurs when delete complete.
		/// </summary>
		event LanguageDataSetManagerDeleteDelegate DeleteEvent;

		/// <summary>
		/// Occurs when delete keys complete.
		/// </summary>
		event LanguageDataSetManagerDeleteKeysDelegate DeleteKeysEvent;
						

		/// <overloads>
		/// Gets a DataSet of one or more Language objects from the data store.
		/// </overloads>
		/// <summary>
		/// Gets a DataSet of one Language object from the data store.
		/// </summary>
		/// <param name="key">The LanguageKey of the Language.</param>
		/// <returns>A populated DataSet containing the Language object.</returns>
		LanguageDataSet FillLanguage( LanguageKey key );

		/// <summary>
		/// Gets a DataSet of one or more Language objects from the data store.
		/// </summary>
		/// <param name="keyList">A List of LanguageKeys.</param>
		/// <returns>A populated DataSet with the Language objects.</returns>
		LanguageDataSet FillLanguage( LanguageKey[] keyList ); 

		/// <summary>
		/// Gets a DataSet of one Language object from the data store.
		/// </summary>
		/// <param name="key">The LanguageKey of the Language.</param>
		/// <param name="dataSet">A reference to the populated DataSet containing the Language object.</param>
		/// <returns>void</returns>
		void FillLanguage( LanguageKey key, ref LanguageDataSet dataSet );

		/// <summary>
		/// Gets a DataSet of one or more Language objects from the data store.
		/// </summary>
		/// <param name="keyList">A List of LanguageKeys.</param>
		/// <param name="dataSet">A reference to the populated DataSet with the Language objects.</param>
		/// <returns>void</returns>
		void FillLanguage( LanguageKey[] keyList, ref LanguageDataSet dataSet ); 


		/// <summary>
		/// Gets a DataSet containing all Language objects in the data store.
		/// </summary>
		/// <returns>A populated DataSet containing all the Language objects.</returns>
		LanguageDataSet FillLanguage();

		/// <summary>
		/// Gets a DataSet containing all Language objects in the data store.
		/// </summary>
		/// <param name="dataSet">A reference to the populated DataSet containing the Language objects.</param>
		/// <returns>void</returns>
		void FillLanguage( ref LanguageDataSet dataSet );
		

		/// <summary>
		/// Commits all changes made to the DataSet to the back-end data store.
		/// </summary>
		/// <param name="dataSet">The DataSet to commit.</param>
		/// <returns>void</returns>
		void UpdateLanguage( LanguageDataSet dataSet );
		
		
		/// <summary>
		/// Converts a Language DataAccessObject to a LanguageRow.
		/// </summary>
		/// <param name="dataTable">The Language DataTable.</param>
		/// <returns>A LanguageRow.</returns>
		LanguageDataSet.LanguageRow CreateLanguageRow( LanguageDataSet.LanguageDataTable dataTable );

	} // End of LanguageDataSetManagerBase
} // End of Namespace
