namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// SecurityAttributeDataSetManager preDelete event delegate
	/// </summary>
	public delegate void SecurityAttributeDataSetManagerPreDeleteDelegate(
			object sender,
			SecurityAttributeDataSetManagerEventArgs eventArgs);
}
