namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// IdentityLoaded event delegate
	/// </summary>
	public delegate void IdentityLoaded(Identity identity);
}
