namespace LanlaNex.Platform.Locking.DataManagement
{	
	/// <summary>
	/// Lock event values.
	/// </summary>
	public class LockEventType 
	{
		/// <summary>
		/// Lock event
		/// </summary>
		public const string LockEvent = "LockEvent";	

		/// <summary>
		///  Default constructor.
		/// </summary>
		public LockEventType()
		{
		}		
	}
}
