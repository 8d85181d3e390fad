namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// StandardProfileManager delete event delegate
	/// </summary>
	public delegate void StandardProfileManagerDeleteDelegate(
			object sender,
			StandardProfileManagerDeleteEventArgs eventArgs);
}
