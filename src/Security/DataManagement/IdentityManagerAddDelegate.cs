namespace LanlaNex.Platform.Security.DataManagement
{

	/// <summary>
	/// IdentityManager add event delegate
	/// </summary>
	public delegate void IdentityManagerAddDelegate(
			object sender,
			IdentityManagerEventArgs eventArgs);
}
