namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// RightGrantManager add event delegate
	/// </summary>
	public delegate void RightGrantManagerAddDelegate(
			object sender,
			RightGrantManagerEventArgs eventArgs);
}
