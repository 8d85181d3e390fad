namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// SecurityAttributeDataSetManager delete event delegate
	/// </summary>
	public delegate void SecurityAttributeDataSetManagerDeleteDelegate(
			object sender,
			SecurityAttributeDataSetManagerEventArgs eventArgs);

	/// <summary>
	/// SecurityAttributeDataSetManager deleteKeys event delegate
	/// </summary>
	public delegate void SecurityAttributeDataSetManagerDeleteKeysDelegate(
			object sender,
			SecurityAttributeDataSetManagerDeleteEventArgs eventArgs);
}
