using System.Xml.Serialization;

namespace LanlaNex.Platform.Locking.DataManagement
{
	/// <summary>
	/// LockManagerBaseEvents provides the events exposed by the LockManagerBase objects.
	/// </summary>
	[XmlType("LockManagerBaseEvents", Namespace="urn:www.lanlanex.com/Platform/Locking/LockManager/1.0")]
	[XmlRoot(ElementName="LockManagerBaseEvents", Namespace="urn:www.lanlanex.com/Platform/Locking/LockManager/1.0", IsNullable=false)]
	public interface ILockManagerBaseEvents
	{
		/// <summary>
		/// An instance of Lock was added.
		/// </summary>
		event LockManagerAddDelegate AddEvent;

		/// <summary>
		/// An instance of Lock was updated.
		/// </summary>
		event LockManagerUpdateDelegate UpdateEvent;

		/// <summary>
		/// An instance of Lock is about to be deleted.
		/// </summary>
		event LockManagerPreDeleteDelegate PreDeleteEvent;

		/// <summary>
		/// An instance of Lock is about to be added, however no data is sent to database yet.
		/// </summary>
		event LockManagerPreCreateBeforeTransactionDelegate PreCreateBeforeTransactionEvent;

		/// <summary>
		/// An instance of Lock is about to be updated, however no data is sent to database yet.
		/// </summary>
		event LockManagerPreUpdateBeforeTransactionDelegate PreUpdateBeforeTransactionEvent;

		/// <summary>
		/// An instance of Lock was deleted.
		/// </summary>
		event LockManagerDeleteDelegate DeleteEvent;


		/// <summary>
		/// A Static instance of Lock was added.
		/// </summary>
		event LockManagerAddDelegate StaticAddEvent;

		/// <summary>
		/// A Static instance of Lock was updated.
		/// </summary>
		event LockManagerUpdateDelegate StaticUpdateEvent;

		/// <summary>
		/// A Static instance of Lock was deleted.
		/// </summary>
		event LockManagerDeleteDelegate StaticDeleteEvent;

		/// <summary>
		/// A Static instance of Lock is about to be deleted.
		/// </summary>
		event LockManagerPreDeleteDelegate StaticPreDeleteEvent;

		/// <summary>
		/// A Static instance of Lock is about to be added, however no data
		/// is sent to database yet.
		/// </summary>
		event LockManagerPreCreateBeforeTransactionDelegate StaticPreCreateBeforeTransactionEvent;

		/// <summary>
		/// A Static instance of Lock is about to be updated, however no data
		/// is sent to database yet.
		/// </summary>
		event LockManagerPreUpdateBeforeTransactionDelegate StaticPreUpdateBeforeTransactionEvent;
	}
}
