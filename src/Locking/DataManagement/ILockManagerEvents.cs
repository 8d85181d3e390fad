using System.Xml.Serialization;

namespace LanlaNex.Platform.Locking.DataManagement
{
	/// <summary>
	/// LockManagerEvents provides the events raised when locks are acquired, renewed,
	/// released, revoked or deleted.
	/// </summary>
	[XmlRoot(ElementName="LockManagerEvents", Namespace="urn:www.lanlanex.com/Platform/Locking/LockManager/1.0", IsNullable=false)]
	[XmlType("LockManagerEvents", Namespace="urn:www.lanlanex.com/Platform/Locking/LockManager/1.0")]
	public interface ILockManagerEvents
	{
		/// <summary>
		/// A Lock was acquired.
		/// </summary>
		event LockManagerAcquireDelegate AcquireLockEvent;

		/// <summary>
		/// A Lock was re-acquired.
		/// </summary>
		event LockManagerReAcquireDelegate ReAcquireLockEvent;

		/// <summary>
		/// A Lock was renewed.
		/// </summary>
		event LockManagerRenewDelegate RenewLockEvent;

		/// <summary>
		/// A Lock was released.
		/// </summary>
		event LockManagerReleaseDelegate ReleaseLockEvent;

		/// <summary>
		/// A Lock was revoked.
		/// </summary>
		event LockManagerRevokeDelegate RevokeLockEvent;

		/// <summary>
		/// A Lock was deleted.
		/// </summary>
		event LockManagerDeleteDelegate DeleteLockEvent;
	}
}
