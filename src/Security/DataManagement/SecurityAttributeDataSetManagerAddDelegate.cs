namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// SecurityAttributeDataSetManager add event delegate
	/// </summary>
	public delegate void SecurityAttributeDataSetManagerAddDelegate(
			object sender,
			SecurityAttributeDataSetManagerEventArgs eventArgs);
}
