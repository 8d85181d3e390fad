namespace LanlaNex.Platform.Security.DataManagement
{

	/// <summary>
	/// StandardProfileManager preDelete event delegate
	/// </summary>
	public delegate void StandardProfileManagerPreDeleteDelegate(
			object sender,
			StandardProfileManagerDeleteEventArgs eventArgs);
}
