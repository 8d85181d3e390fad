namespace LanlaNex.Platform.Security.DataManagement
{

	/// <summary>
	/// RightManager PreCreateBeforeTransaction event delegate
	/// </summary>
	public delegate void RightManagerPreCreateBeforeTransactionDelegate(
			object sender,
			RightManagerEventArgs eventArgs);
}
