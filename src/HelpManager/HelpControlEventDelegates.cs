namespace LanlaNex.Platform.HelpManager
{
	/// <summary>
	/// Handles post update events on HelpControl
	/// </summary>
	public delegate void HelpControlManagerUpdateDelegate(object sender, HelpControlManagerEventArgs eventArgs);
	/// <summary>
	/// Handles post add events on HelpControl
	/// </summary>
	public delegate void HelpControlManagerAddDelegate(object sender, HelpControlManagerEventArgs eventArgs);
	/// <summary>
	/// Handles post delete events on HelpControl
	/// </summary>
	public delegate void HelpControlManagerDeleteDelegate(object sender, HelpControlManagerDeleteEventArgs eventArgs);
	/// <summary>
	/// Handles pre create before transaction events on HelpControl
	/// </summary>
	public delegate void HelpControlManagerPreCreateBeforeTransactionDelegate(object sender, HelpControlManagerEventArgs eventArgs);
	/// <summary>
	/// Handles pre update before transaction events on HelpControl
	/// </summary>
	public delegate void HelpControlManagerPreUpdateBeforeTransactionDelegate(object sender, HelpControlManagerEventArgs eventArgs);
	/// <summary>
    /// Handles pre delete events on HelpControl
	/// </summary>
	public delegate void HelpControlManagerPreDeleteDelegate(object sender, HelpControlManagerDeleteEventArgs eventArgs);

	/// <summary>
	/// Handles post update events on HelpControl DataSets
	/// </summary>
	public delegate void HelpControlDataSetManagerUpdateDelegate(object sender, HelpControlDataSetManagerEventArgs eventArgs);
	/// <summary>
	/// Handles post add events on HelpControl DataSets
	/// </summary>
	public delegate void HelpControlDataSetManagerAddDelegate(object sender, HelpControlDataSetManagerEventArgs eventArgs);
	/// <summary>
	/// Handles post delete events on HelpControl DataSets
	/// </summary>
	public delegate void HelpControlDataSetManagerDeleteDelegate(object sender, HelpControlDataSetManagerEventArgs eventArgs);
	/// <summary>
	/// Handles post delete events (by identity) on HelpControl DataSets
	/// </summary>
	public delegate void HelpControlDataSetManagerDeleteKeysDelegate(object sender, HelpControlDataSetManagerDeleteEventArgs eventArgs);
	/// <summary>
	/// Handles pre delete events  on HelpControl DataSets
	/// </summary>
	public delegate void HelpControlDataSetManagerPreDeleteDelegate(object sender, HelpControlDataSetManagerEventArgs eventArgs);

}
