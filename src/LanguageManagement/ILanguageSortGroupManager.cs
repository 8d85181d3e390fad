using System.Xml.Serialization;

namespace LanlaNex.Platform.LanguageManagement
{
	/// <summary>
	/// LanguageSortGroupManager provides CRUD operations on LanguageSortGroup objects in the data store.
	/// </summary>
	[XmlType("LanguageSortGroupManager", Namespace="urn:www.lanlanex.com/Platform/LanguageSortGroup/1.0")]
	[XmlRoot(ElementName="LanguageSortGroupManager", Namespace="urn:www.lanlanex.com/Platform/LanguageSortGroup/1.0", IsNullable=false)]
	public interface ILanguageSortGroupManager
	{

		/// <summary>
		/// Creates a new LanguageSortGroup object in the data store.
		/// </summary>
		/// <param name="creationData">The data used to initialize the new LanguageSortGroup object.</param>
		/// <returns>An instance of a LanguageSortGroup object containing the newly created data.</returns>
		LanguageSortGroup CreateLanguageSortGroup( LanguageSortGroupCreationData creationData );

		/// <summary>
		/// Creates a list of new LanguageSortGroup objects in the data store.
		/// </summary>
		/// <param name="creationDataList">The array of data used to initialize the new LanguageSortGroup objects.</param>
		/// <returns>An array of new LanguageSortGroup objects.</returns>
		LanguageSortGroup[] CreateLanguageSortGroupList( LanguageSortGroupCreationData[] creationDataList );


		/// <summary>
		/// Returns an instance of an existing LanguageSortGroup object from the data store.
		/// </summary>
		/// <param name="key">The key used to look up the LanguageSortGroup object.</param>
		/// <returns>The specified LanguageSortGroup object.</returns>
		LanguageSortGroup GetLanguageSortGroup( LanguageSortGroupKey key );


		/// <summary>
		/// Returns a list of one or more existing LanguageSortGroup objects from the data store.
		/// </summary>
		/// <param name="keyList">An array of keys used to look up the LanguageSortGroup objects.</param>
		/// <returns>An array of the specified LanguageSortGroup objects.</returns>
		LanguageSortGroup[] GetLanguageSortGroupList( LanguageSortGroupKey[] keyList );


		/// <summary>
		/// Returns the primary keys of all LanguageSortGroup objects in the data store.
		/// </summary>
		/// <returns>An array of all the existing LanguageSortGroupKeys.</returns>
		LanguageSortGroupKey[] GetAllLanguageSortGroupKeys();


		/// <summary>
		/// Returns all LanguageSortGroup objects in the data store.
		/// </summary>
		/// <returns>An array of all the existing LanguageSortGroup objects.</returns>
		LanguageSortGroup[] GetAllLanguageSortGroups();


		/// <summary>
		/// Updates the state of a single existing LanguageSortGroup object in the data store.
		/// </summary>
		/// <param name="data">The LanguageSortGroup state data.</param>
		/// <returns>void</returns>
		void UpdateLanguageSortGroup( LanguageSortGroup data );


		/// <summary>
		/// Updates the state of a list of existing LanguageSortGroup objects in the data store.
		/// </summary>
		/// <param name="dataList">The array holding the updated LanguageSortGroup objects.</param>
		/// <returns>void</returns>
		void UpdateLanguageSortGroupList( LanguageSortGroup[] dataList );


		/// <summary>
		/// Deletes an existing LanguageSortGroup object from the data store.
		/// </summary>
		/// <param name="key">The key of the LanguageSortGroup to delete.</param>
		/// <returns>void</returns>
		void DeleteLanguageSortGroup( LanguageSortGroupKey key);


		/// <summary>
		/// Deletes a list of LanguageSortGroup rows from the data store given a list of primary keys.
		/// </summary>
		/// <param name="keyList">The array of keys.</param>
		/// <returns>void</returns>
		void DeleteLanguageSortGroupList( LanguageSortGroupKey[] keyList);


		/// <summary>
		/// Deletes all LanguageSortGroup objects from the data store.
		/// </summary>
		/// <returns>void</returns>
		void DeleteAllLanguageSortGroups();


		/// <summary>
		/// Determines if a LanguageSortGroup object already exists in the data store.
		/// </summary>
		/// <param name="key">The key of the LanguageSortGroup to look for.</param>
		/// <returns>True if the LanguageSortGroup object exists in the data store, false otherwise.</returns>
		bool DoesLanguageSortGroupExist( LanguageSortGroupKey key );


		/// <summary>
		/// Determines if a list of one or more LanguageSortGroup objects exists in the data store.
		/// </summary>
		/// <param name="keyList">An array of keys of the LanguageSortGroups to look for.</param>
		/// <returns>An array of booleans.  True if the LanguageSortGroup object exists in the data store, false otherwise.</returns>
		bool[] DoesLanguageSortGroupListExist( LanguageSortGroupKey[] keyList );
	} // End of Interface
} // End of namespace
