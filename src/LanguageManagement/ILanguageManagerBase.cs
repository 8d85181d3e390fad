using System.Xml.Serialization;

namespace LanlaNex.Platform.LanguageManagement
{
	/// <summary>
	/// LanguageManagerBase provides static CRUD operations on Language objects in the data store. 
	/// Create means either declarative or programmatic creation. 
	/// </summary>
	[XmlRoot(ElementName="LanguageManagerBase", Namespace="urn:www.lanlanex.com/Platform/Language/1.0", IsNullable=false)]
	[XmlType("LanguageManagerBase", Namespace="urn:www.lanlanex.com/Platform/Language/1.0")]
	public interface ILanguageManagerBase
	{

		/// <summary>
		/// Creates a new Language object in the data store.
		/// </summary>
		/// <param name="creationData">The data used to initialize the new Language object.</param>
		/// <returns>An instance of a Language object containing the newly created data.</returns>
		Language CreateLanguage( LanguageCreationData creationData );

		/// <summary>
		/// Creates a list of new Language objects in the data store.
		/// </summary>
		/// <param name="creationDataList">The array of data used to initialize the new Language objects.</param>
		/// <returns>An array of new Language objects.</returns>
		Language[] CreateLanguageList( LanguageCreationData[] creationDataList );


		/// <summary>
		/// Returns an instance of an existing Language object from the data store.
		/// </summary>
		/// <param name="key">The key used to look up the Language object.</param>
		/// <returns>The specified Language object.</returns>
		Language GetLanguage( LanguageKey key );


		/// <summary>
		/// Returns a list of one or more existing Language objects from the data store.
		/// </summary>
		/// <param name="keyList">An array of keys used to look up the Language objects.</param>
		/// <returns>An array of the specified Language objects.</returns>
		Language[] GetLanguageList( LanguageKey[] keyList );


		/// <summary>
		/// Returns the primary keys of all Language objects in the data store.
		/// </summary>
		/// <returns>An array of all the existing LanguageKeys.</returns>
		LanguageKey[] GetAllLanguageKeys();

	
		/// <summary>
		/// Returns all Language objects in the data store.
		/// </summary>
		/// <returns>An array of all the existing Language objects.</returns>
		Language[] GetAllLanguages();



		/// <summary>
		/// Updates the state of a single existing Language object in the data store.
		/// </summary>
		/// <param name="data">The Language state data.</param>
		/// <returns>void</returns>
		void UpdateLanguage( Language data );


		/// <summary>
		/// Updates the state of a list of existing Language objects in the data store.
		/// </summary>
		/// <param name="dataList">The array holding the updated Language objects.</param>
		/// <returns>void</returns>
		void UpdateLanguageList( Language[] dataList );
		

		/// <summary>
		/// Deletes an existing Language object from the data store.
		/// </summary>
		/// <param name="key">The key of the Language to delete.</param>
		/// <returns>void</returns>
		void DeleteLanguage( LanguageKey key);


		/// <summary>
		/// Deletes a list of Language rows from the data store given a list of primary keys.
		/// </summary>
		/// <param name="keyList">The array of keys.</param>
		/// <returns>void</returns>
		void DeleteLanguageList( LanguageKey[] keyList);


		/// <summary>
		/// Deletes all Language objects from the data store.
		/// </summary>
		/// <returns>void</returns>
		void DeleteAllLanguages();

		
		/// <summary>
		/// Determines if a Language object already exists in the data store.
		/// </summary>
		/// <param name="key">The key of the LanguageObject to look for.</param>
		/// <returns>True if the Language object exists in the data store, false otherwise.</returns>
		bool DoesLanguageExist( LanguageKey key );


		/// <summary>
		/// Determines if a list of one or more Language objects exists in the data store.
		/// </summary>
		/// <param name="keyList">An array of keys of the LanguageObject to look for.</param>
		/// <returns>An array of booleans.  True if the Language object exists in the data store, false otherwise.</returns>
		bool[] DoesLanguageListExist( LanguageKey[] keyList );
	} // End of Interface
} // End of namespace
