namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// SecurityAttributeDataSetManager update event delegate
	/// </summary>
	public delegate void SecurityAttributeDataSetManagerUpdateDelegate(
			object sender,
			SecurityAttributeDataSetManagerEventArgs eventArgs);
}
