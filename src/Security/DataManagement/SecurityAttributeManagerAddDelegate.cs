namespace LanlaNex.Platform.Security.DataManagement
{

	/// <summary>
	/// SecurityAttributeManager add event delegate
	/// </summary>
	public delegate void SecurityAttributeManagerAddDelegate(
			object sender,
			SecurityAttributeManagerEventArgs eventArgs);
}
