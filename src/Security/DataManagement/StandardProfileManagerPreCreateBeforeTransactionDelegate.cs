namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// StandardProfileManager PreCreateBeforeTransaction event delegate
	/// </summary>
	public delegate void StandardProfileManagerPreCreateBeforeTransactionDelegate(
			object sender,
			StandardProfileManagerEventArgs eventArgs);
}
