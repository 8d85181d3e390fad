namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// IdentityManager preDelete event delegate
	/// </summary>
	public delegate void IdentityManagerPreDeleteDelegate(
			object sender,
			IdentityManagerDeleteEventArgs eventArgs);
}
