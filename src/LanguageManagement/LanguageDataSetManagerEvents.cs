namespace LanlaNex.Platform.LanguageManagement
{
	/// <summary>
	/// Event signature for when the LanguageDataSetManager <see cref="ILanguageDataSetManagerBase.AddEvent"/> is fired.
	/// </summary>
	public delegate void LanguageDataSetManagerAddDelegate( object sender, LanguageDataSetManagerEventArgs eventArgs );

	/// <summary>
	/// Event signature for when the LanguageDataSetManager <see cref="ILanguageDataSetManagerBase.DeleteEvent"/> is fired.
	/// </summary>
	public delegate void LanguageDataSetManagerDeleteDelegate( object sender, LanguageDataSetManagerEventArgs eventArgs );

	/// <summary>
	/// Event signature for when the LanguageDataSetManager <see cref="ILanguageDataSetManagerBase.DeleteKeysEvent"/> is fired.
	/// </summary>
	public delegate void LanguageDataSetManagerDeleteKeysDelegate( object sender, LanguageDataSetManagerDeleteEventArgs eventArgs );

	/// <summary>
	/// Event signature for when a Language is about to be deleted by the LanguageDataSetManager.
	/// </summary>
	public delegate void LanguageDataSetManagerPreDeleteDelegate( object sender, LanguageDataSetManagerEventArgs eventArgs );

	/// <summary>
	/// Event signature for when the LanguageDataSetManager <see cref="ILanguageDataSetManagerBase.UpdateEvent"/> is fired.
	/// </summary>
	public delegate void LanguageDataSetManagerUpdateDelegate( object sender, LanguageDataSetManagerEventArgs eventArgs );
}
