namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// SecurityAttributeManager delete event delegate
	/// </summary>
	public delegate void SecurityAttributeManagerDeleteDelegate(
			object sender,
			SecurityAttributeManagerDeleteEventArgs eventArgs);
}
