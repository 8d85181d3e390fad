namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// RightGrantManager PreCreateBeforeTransaction event delegate
	/// </summary>
	public delegate void RightGrantManagerPreCreateBeforeTransactionDelegate(
			object sender,
			RightGrantManagerEventArgs eventArgs);
}
