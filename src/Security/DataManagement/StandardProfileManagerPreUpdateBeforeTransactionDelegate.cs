namespace LanlaNex.Platform.Security.DataManagement
{

	/// <summary>
	/// StandardProfileManager PreUpdateBeforeTransaction event delegate
	/// </summary>
	public delegate void StandardProfileManagerPreUpdateBeforeTransactionDelegate(
			object sender,
			StandardProfileManagerEventArgs eventArgs);
}
