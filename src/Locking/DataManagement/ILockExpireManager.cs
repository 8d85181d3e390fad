namespace LanlaNex.Platform.Locking.DataManagement
{
	/// <summary>
	/// An interface that can provide all the functionality needed to manage
	/// locks that have expired. The manager itself does not delete any 
	/// expired locks. It instead raises events for the lock objects that can
	/// attach events handlers and perform operations.
	/// </summary>
	public interface ILockExpireManager
	{
		/// <summary>
		/// Call the Expire event for all the Locks that are expired
		/// <example>
		/// // Client code to attach an event handler. The purpose of such 
		/// // an event handler is to setup workflow Tasks when a task
		/// // gets released, and potentiall move it to another user.
		/// ILockExpireManager lockExpireManager = factory.CreateLockExpireManager();
		/// lockExpireManager.ExpireLockEvent += new
		/// 				LockManagerExpireDelegate(Lock_Expire);
		/// </example>
		/// </summary>
		void Expire();
	}
}
