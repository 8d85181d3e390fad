namespace LanlaNex.Platform.FeatureManager
{
	/// <summary>
	/// Handles post update events on FeatureAssignment
	/// </summary>
	public delegate void FeatureAssignmentManagerUpdateDelegate(object sender, FeatureAssignmentManagerEventArgs eventArgs);
	/// <summary>
	/// Handles post add events on FeatureAssignment
	/// </summary>
	public delegate void FeatureAssignmentManagerAddDelegate(object sender, FeatureAssignmentManagerEventArgs eventArgs);
	/// <summary>
	/// Handles post delete events on FeatureAssignment
	/// </summary>
	public delegate void FeatureAssignmentManagerDeleteDelegate(object sender, FeatureAssignmentManagerDeleteEventArgs eventArgs);
	/// <summary>
	/// Handles pre create before transaction events on FeatureAssignment
	/// </summary>
	public delegate void FeatureAssignmentManagerPreCreateBeforeTransactionDelegate(object sender, FeatureAssignmentManagerEventArgs eventArgs);
	/// <summary>
	/// Handles pre update before transaction events on FeatureAssignment
	/// </summary>
	public delegate void FeatureAssignmentManagerPreUpdateBeforeTransactionDelegate(object sender, FeatureAssignmentManagerEventArgs eventArgs);
	/// <summary>
    /// Handles pre delete events on FeatureAssignment
	/// </summary>
	public delegate void FeatureAssignmentManagerPreDeleteDelegate(object sender, FeatureAssignmentManagerDeleteEventArgs eventArgs);


	/// <summary>
	/// Handles post update events on FeatureAssignment DataSets
	/// </summary>
	public delegate void FeatureAssignmentDataSetManagerUpdateDelegate(object sender, FeatureAssignmentDataSetManagerEventArgs eventArgs);
	/// <summary>
	/// Handles post add events on FeatureAssignment DataSets
	/// </summary>
	public delegate void FeatureAssignmentDataSetManagerAddDelegate(object sender, FeatureAssignmentDataSetManagerEventArgs eventArgs);
	/// <summary>
	/// Handles post delete events on FeatureAssignment DataSets
	/// </summary>
	public delegate void FeatureAssignmentDataSetManagerDeleteDelegate(object sender, FeatureAssignmentDataSetManagerEventArgs eventArgs);
	/// <summary>
	/// Handles post delete events (by identity) on FeatureAssignment DataSets
	/// </summary>
	public delegate void FeatureAssignmentDataSetManagerDeleteKeysDelegate(object sender, FeatureAssignmentDataSetManagerDeleteEventArgs eventArgs);
	/// <summary>
	/// Handles pre delete events  on FeatureAssignment DataSets
	/// </summary>
	public delegate void FeatureAssignmentDataSetManagerPreDeleteDelegate(object sender, FeatureAssignmentDataSetManagerEventArgs eventArgs);

}
