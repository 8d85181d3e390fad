namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// IdentityManager delete event delegate
	/// </summary>
	public delegate void IdentityManagerDeleteDelegate(
			object sender,
			IdentityManagerDeleteEventArgs eventArgs);
}
