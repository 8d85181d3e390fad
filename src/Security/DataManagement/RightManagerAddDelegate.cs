namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// RightManager add event delegate
	/// </summary>
	public delegate void RightManagerAddDelegate(
			object sender,
			RightManagerEventArgs eventArgs);
}
