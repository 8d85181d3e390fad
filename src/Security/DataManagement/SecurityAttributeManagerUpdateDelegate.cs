namespace LanlaNex.Platform.Security.DataManagement
{

	/// <summary>
	/// SecurityAttributeManager update event delegate
	/// </summary>
	public delegate void SecurityAttributeManagerUpdateDelegate(
			object sender,
			SecurityAttributeManagerEventArgs eventArgs);
}
