using System.Xml.Serialization;
using System.Xml.Schema;

namespace LanlaNex.Platform.LanguageManagement
{
    /// <summary>
	/// <para>Discerns what kind of cache to invalidate.</para>
	/// </summary>
	/// <remarks>
	/// <para>This value is used by ILanguageManager.InvalidateCache(LanguageManagerCacheType) and ILanguageSortGroupManager.InvalidateCache(LanguageManagerCacheType).
	/// <!--br-->For ILanguageManager, LanguageCache invalidates the language-related collection caches in ILanguageManager and ILanguageSortGroupManager, and child caches of Language and LanguageSortGroup.
	/// <!--br-->For sortgroup information queried from ILanguageSortGroupManager, LanguageManager will be updated too, because ILanguageSortGroupManager stores some of the same information.
	/// <!--br-->For ILanguageSortGroupManager, SortGroupCache invalidates the language-related collection caches in ILanguageManager and ILanguageSortGroupManager, and child caches of Language and LanguageSortGroup.</para>
	/// <para>Any time that a Language list is invalidated, the LanguageSortGroup list is also invalidated, and vice-versa.</para>
	/// </remarks>
	public enum LanguageManagerCacheType
	{
		/// <summary>
		/// <para>Invalidation of the above caches, causes cache of children of the caches to be invalidated too.
		/// For example invalidation of LanguageCache, also will cause invalidation of cache in LanguageManager,
		/// AllLanguageSortGroupsCache Collection etc.</para>
		/// <para>See above remark.</para>
		/// </summary>
		LanguageCache                    = 1 << 0,
		/// <summary>
		/// <para>Invalidation of the above caches, causes cache of children of the caches to be invalidated too.
		/// For example invalidation of SortGroupCache, also will cause invalidation of cache in Languages of SortGroup etc.</para>
		/// <para>See above remark.</para>
		/// </summary>
		SortGroupCache                   = 1 << 1,
		/// <summary>
		/// <para>Shortcut to LanguageCache&amp;SortGroupCache.</para>
		/// </summary>
		AllCache = LanguageCache | SortGroupCache,
	}
} // End of namespace
