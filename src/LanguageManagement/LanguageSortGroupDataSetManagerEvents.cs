namespace LanlaNex.Platform.LanguageManagement
{
	/// <summary>
	/// Event signature for when the LanguageSortGroupDataSetManager <see cref="ILanguageSortGroupDataSetManager.AddEvent"/> is fired.
	/// </summary>
	public delegate void LanguageSortGroupDataSetManagerAddDelegate( object sender, LanguageSortGroupDataSetManagerEventArgs eventArgs );

	/// <summary>
	/// Event signature for when the LanguageSortGroupDataSetManager <see cref="ILanguageSortGroupDataSetManager.DeleteEvent"/> is fired.
	/// </summary>
	public delegate void LanguageSortGroupDataSetManagerDeleteDelegate( object sender, LanguageSortGroupDataSetManagerEventArgs eventArgs );

	/// <summary>
	/// Event signature for when the LanguageSortGroupDataSetManager <see cref="ILanguageSortGroupDataSetManager.DeleteKeysEvent"/> is fired.
	/// </summary>
	public delegate void LanguageSortGroupDataSetManagerDeleteKeysDelegate( object sender, LanguageSortGroupDataSetManagerDeleteEventArgs eventArgs );

	/// <summary>
	/// Event signature for when a LanguageSortGroup is about to be deleted by the LanguageSortGroupDataSetManager.
	/// </summary>
	public delegate void LanguageSortGroupDataSetManagerPreDeleteDelegate( object sender, LanguageSortGroupDataSetManagerEventArgs eventArgs );

	/// <summary>
	/// Event signature for when the LanguageSortGroupDataSetManager <see cref="ILanguageSortGroupDataSetManager.UpdateEvent"/> is fired.
	/// </summary>
	public delegate void LanguageSortGroupDataSetManagerUpdateDelegate( object sender, LanguageSortGroupDataSetManagerEventArgs eventArgs );
}
