namespace LanlaNex.Platform.FeatureManager
{
	/// <summary>
	/// Handles post update events on Feature
	/// </summary>
	public delegate void FeatureManagerUpdateDelegate(object sender, FeatureManagerEventArgs eventArgs);
	/// <summary>
	/// Handles post add events on Feature
	/// </summary>
	public delegate void FeatureManagerAddDelegate(object sender, FeatureManagerEventArgs eventArgs);
	/// <summary>
	/// Handles post delete events on Feature
	/// </summary>
	public delegate void FeatureManagerDeleteDelegate(object sender, FeatureManagerDeleteEventArgs eventArgs);
	/// <summary>
	/// Handles pre create before transaction events on Feature
	/// </summary>
	public delegate void FeatureManagerPreCreateBeforeTransactionDelegate(object sender, FeatureManagerEventArgs eventArgs);
	/// <summary>
	/// Handles pre update before transaction events on Feature
	/// </summary>
	public delegate void FeatureManagerPreUpdateBeforeTransactionDelegate(object sender, FeatureManagerEventArgs eventArgs);
	/// <summary>
    /// Handles pre delete events on Feature
	/// </summary>
	public delegate void FeatureManagerPreDeleteDelegate(object sender, FeatureManagerDeleteEventArgs eventArgs);

	/// <summary>
	/// Handles post update events on Feature DataSets
	/// </summary>
	public delegate void FeatureDataSetManagerUpdateDelegate(object sender, FeatureDataSetManagerEventArgs eventArgs);
	/// <summary>
	/// Handles post add events on Feature DataSets
	/// </summary>
	public delegate void FeatureDataSetManagerAddDelegate(object sender, FeatureDataSetManagerEventArgs eventArgs);
	/// <summary>
	/// Handles post delete events on Feature DataSets
	/// </summary>
	public delegate void FeatureDataSetManagerDeleteDelegate(object sender, FeatureDataSetManagerEventArgs eventArgs);
	/// <summary>
	/// Handles post delete events (by identity) on Feature DataSets
	/// </summary>
	public delegate void FeatureDataSetManagerDeleteKeysDelegate(object sender, FeatureDataSetManagerDeleteEventArgs eventArgs);
	/// <summary>
	/// Handles pre delete events  on Feature DataSets
	/// </summary>
	public delegate void FeatureDataSetManagerPreDeleteDelegate(object sender, FeatureDataSetManagerEventArgs eventArgs);

}
