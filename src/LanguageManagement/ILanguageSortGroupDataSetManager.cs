using System.Xml.Serialization;

namespace LanlaNex.Platform.LanguageManagement
{
	/// <summary>
	/// LanguageSortGroupDataSetManager provides methods to convert back and forth
	/// between DAO and DataSet objects.
	/// </summary>
	[XmlRoot(ElementName="LanguageSortGroupDataSetManager", Namespace="urn:www.lanlanex.com/Platform/LanguageSortGroup/1.0", IsNullable=false)]
	[XmlType("LanguageSortGroupDataSetManager", Namespace="urn:www.lanlanex.com/Platform/LanguageSortGroup/1.0")]
	public interface ILanguageSortGroupDataSetManager
	{
		/// <summary>
		/// Occurs when update complete.
		/// </summary>
		event LanguageSortGroupDataSetManagerUpdateDelegate UpdateEvent;

		/// <summary>
		/// Occurs when add complete.
		/// </summary>
		event LanguageSortGroupDataSetManagerAddDelegate AddEvent;

		/// <summary>
		/// Occurs when delete complete.
		/// </summary>
		event LanguageSortGroupDataSetManagerDeleteDelegate DeleteEvent;

		/// <summary>
		/// Occurs when delete keys complete.
		/// </summary>
		event LanguageSortGroupDataSetManagerDeleteKeysDelegate DeleteKeysEvent;


		/// <overloads>
		/// Gets a DataSet of one or more LanguageSortGroup objects from the data store.
		/// </overloads>
		/// <summary>
		/// Gets a DataSet of one LanguageSortGroup object from the data store.
		/// </summary>
		/// <param name="key">The LanguageSortGroupKey of the LanguageSortGroup.</param>
		/// <returns>A populated DataSet containing the LanguageSortGroup object.</returns>
		LanguageDataSet FillLanguageSortGroup( LanguageSortGroupKey key );

		/// <summary>
		/// Gets a DataSet of one or more LanguageSortGroup objects from the data store.
		/// </summary>
		/// <param name="keyList">A List of LanguageSortGroupKeys.</param>
		/// <returns>A populated DataSet with the LanguageSortGroup objects.</returns>
		LanguageDataSet FillLanguageSortGroup( LanguageSortGroupKey[] keyList );

		/// <summary>
		/// Gets a DataSet of one LanguageSortGroup object from the data store.
		/// </summary>
		/// <param name="key">The LanguageSortGroupKey of the LanguageSortGroup.</param>
		/// <param name="dataSet">A reference to the populated DataSet containing the LanguageSortGroup object.</param>
		/// <returns>void</returns>
		void FillLanguageSortGroup( LanguageSortGroupKey key, ref LanguageDataSet dataSet );

		/// <summary>
		/// Gets a DataSet of one or more LanguageSortGroup objects from the data store.
		/// </summary>
		/// <param name="keyList">A List of LanguageSortGroupKeys.</param>
		/// <param name="dataSet">A reference to the populated DataSet with the LanguageSortGroup objects.</param>
		/// <returns>void</returns>
		void FillLanguageSortGroup( LanguageSortGroupKey[] keyList, ref LanguageDataSet dataSet );


		/// <summary>
		/// Gets a DataSet containing all LanguageSortGroup objects in the data store.
		/// </summary>
		/// <returns>A populated DataSet containing all the LanguageSortGroup objects.</returns>
		LanguageDataSet FillLanguageSortGroup();

		/// <summary>
		/// Gets a DataSet containing all LanguageSortGroup objects in the data store.
		/// </summary>
		/// <param name="dataSet">A reference to the populated DataSet containing the LanguageSortGroup objects.</param>
		/// <returns>void</returns>
		void FillLanguageSortGroup( ref LanguageDataSet dataSet );


		/// <summary>
		/// Commits all changes made to the DataSet to the back-end data store.
		/// </summary>
		/// <param name="dataSet">The DataSet to commit.</param>
		/// <returns>void</returns>
		void UpdateLanguageSortGroup( LanguageDataSet dataSet );


		/// <summary>
		/// Converts a LanguageSortGroup DataAccessObject to a LanguageSortGroupRow.
		/// </summary>
		/// <param name="dataTable">The LanguageSortGroup DataTable.</param>
		/// <returns>A LanguageSortGroupRow.</returns>
		LanguageDataSet.LanguageSortGroupRow CreateLanguageSortGroupRow( LanguageDataSet.LanguageSortGroupDataTable dataTable );

	} // End of ILanguageSortGroupDataSetManager
} // End of Namespace
