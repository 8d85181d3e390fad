using System.Xml.Serialization;

namespace LanlaNex.Platform.LanguageManagement
{
	/// <summary>
	/// Sort Groups are Enumerations provide a logical representation for linguistic comparisons.
	/// </summary>	
	public enum SortGroup
	{
		/// <summary>
		/// The numeric values start at one, so a default zero SortGroup matches no named member and
		/// should be treated as unset.
		/// </summary>
		English = 1,
		/// <summary>
		/// Stored or passed values depend on these numbers, so renumbering changes the meaning of
		/// existing data.
		/// </summary>
		WesternEuropean = 2,
		/// <summary>
		/// GetLinguisticSort takes one of these members and maps it to a linguistic sort name; a
		/// value outside one to three names no group.
		/// </summary>
		JapaneseWesternEuropean = 3
	}

    /// <summary>
	/// An interface that can provide all the functionality needed to manage
	/// collection of languages.
	/// </summary>
	public interface ILanguageManager
	{

		/// <summary>
		/// Gets the linguistic sort.
		/// </summary>
		/// <param name="sortGroup">The sort group.</param>
		/// <returns>The linguistic sort.</returns>
		string GetLinguisticSort( SortGroup sortGroup );

	
		/// <summary>
		/// Gets the list of supported languages.
		/// </summary>
		/// <returns>A list of Languages.</returns>
		Language[] Languages
		{get;}
	  
		/// <summary>
		/// Gets the default system language.
		/// </summary>
		/// <returns>The default system language.</returns>
		Language DefaultSystemLanguage
		{get;}

		/// <summary>
		/// Determines if a Language is supported.
		/// </summary>
		/// <param name="cultureName">The name of the culture.</param>
		/// <returns>True if the Language is supported, else false.</returns>
		bool IsLanguageSupported( string cultureName );


		/// <summary>
		/// To simplify the caching model. Will invalidate all of the cache without updating the database
		/// </summary>
		/// <param name="cacheType">The kind of cache to invalidate.</param>
		void InvalidateCache( LanguageManagerCacheType cacheType );

	
		/// <summary>
		/// Creates a list of new Language objects in the data store.
		/// </summary>
		/// <param name="creationDataList">The array of data used to initialize the new Language objects.</param>
		/// <returns>An array of new Language objects.</returns>
		Language[] CreateLanguageList( LanguageCreationData[] creationDataList );


		/// <summary>
		/// Updates the state of a list of existing Language objects in the data store.
		/// </summary>
		/// <param name="dataList">The array holding the updated Language objects.</param>
		/// <returns>void</returns>
		void UpdateLanguageList( Language[] dataList );
		

		/// <summary>
		/// Updates the state of a single existing Language object in the data store.
		/// </summary>
		/// <param name="data">The Language state data.</param>
		/// <returns>void</returns>
		void UpdateLanguage( Language data );
				

		/// <summary>
		/// Deletes a list of Language rows from the data store given a list of primary keys.
		/// </summary>
		/// <param name="keyList">The array of keys.</param>
		/// <returns>void</returns>
		void DeleteLanguageList( LanguageKey[] keyList);
	
	
		/// <summary>
		/// Deletes an existing Language object from the data store.
		/// </summary>
		/// <param name="key">The key of the Language to delete.</param>
		/// <returns>void</returns>
		void DeleteLanguage( LanguageKey key);

	
		/// <summary>
		/// Deletes all Language objects from the data store.
		/// </summary>
		/// <returns>void</returns>
		void DeleteAllLanguages();

		
		/// <summary>
		/// Creates a list of new LanguageSortGroup objects in the data store.
		/// </summary>
		/// <param name="creationDataList">The array of data used to initialize the new LanguageSortGroup objects.</param>
		/// <returns>An array of new LanguageSortGroup objects.</returns>
		LanguageSortGroup[] CreateLanguageSortGroupList( LanguageSortGroupCreationData[] creationDataList );



		/// <summary>
		/// Updates the state of a list of existing LanguageSortGroup objects in the data store.
		/// </summary>
		/// <param name="dataList">The array holding the updated LanguageSortGroup objects.</param>
		/// <returns>void</returns>
		void UpdateLanguageSortGroupList( LanguageSortGroup[] dataList );


		/// <summary>
		/// Updates the state of a single existing LanguageSortGroup object in the data store.
		/// </summary>
		/// <param name="data">The LanguageSortGroup state data.</param>
		/// <returns>void</returns>
		void UpdateLanguageSortGroup( LanguageSortGroup data );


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
		/// Returns a list of all LanguageSortGroup objects from the data store.
		/// </summary>
		/// <returns>A list of LanguageSortGroup objects.</returns>
		LanguageSortGroup[] GetAllLanguageSortGroups();
	} // End of Interface


} // End of namespace
