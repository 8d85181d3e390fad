namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// RightGrantManager update event delegate
	/// </summary>
	public delegate void RightGrantManagerUpdateDelegate(
			object sender,
			RightGrantManagerEventArgs eventArgs);
}
