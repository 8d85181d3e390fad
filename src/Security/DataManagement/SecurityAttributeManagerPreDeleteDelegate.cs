namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// SecurityAttributeManager preDelete event delegate
	/// </summary>
	public delegate void SecurityAttributeManagerPreDeleteDelegate(
			object sender,
			SecurityAttributeManagerDeleteEventArgs eventArgs);
}
