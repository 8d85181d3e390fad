using System.Xml.Serialization;

namespace LanlaNex.Platform.Locking.DataManagement
{
	/// <summary>
	/// LockManagerBase provides CRUD operations on Lock objects in the data store.
	/// </summary>
	[XmlType("LockManagerBase", Namespace="urn:www.lanlanex.com/Platform/Locking/LockManager/1.0")]
	[XmlRoot(ElementName="LockManagerBase", Namespace="urn:www.lanlanex.com/Platform/Locking/LockManager/1.0", IsNullable=false)]
	public interface ILockManagerBase
	{
		/// <summary>
		/// Creates a new Lock object in the data store.
		/// </summary>
		/// <param name="creationData">The data used to initialize the new Lock object.</param>
		/// <returns>An instance of a Lock object containing the newly created data.</returns>
		Lock CreateLock( LockCreationData creationData );

		/// <summary>
		/// Creates a list of new Lock objects in the data store.
		/// </summary>
		/// <param name="creationDataList">The array of data used to initialize the new Lock objects.</param>
		/// <returns>An array of new Lock objects.</returns>
		Lock[] CreateLockList( LockCreationData[] creationDataList );

		/// <summary>
		/// Returns an instance of an existing Lock object from the data store.
		/// </summary>
		/// <param name="key">The key used to look up the Lock object.</param>
		/// <returns>The specified Lock object.</returns>
		Lock GetLock( LockKey key );

		/// <summary>
		/// Returns a list of one or more existing Lock objects from the data store.
		/// </summary>
		/// <param name="keyList">An array of keys used to look up the Lock objects.</param>
		/// <returns>An array of the specified Lock objects.</returns>
		Lock[] GetLockList( LockKey[] keyList );

		/// <summary>
		/// Returns the primary keys of all Lock objects in the data store.
		/// </summary>
		/// <returns>An array of all the existing LockKeys.</returns>
		LockKey[] GetAllLockKeys();

		/// <summary>
		/// Returns all Lock objects in the data store.
		/// </summary>
		/// <returns>An array of all the existing Lock objects.</returns>
		Lock[] GetAllLocks();

		/// <summary>
		/// Deletes an existing Lock object from the data store.
		/// </summary>
		/// <param name="key">The key of the Lock to delete.</param>
		void DeleteLock( LockKey key );

		/// <summary>
		/// Deletes a list of Lock rows from the data store given a list of primary keys.
		/// </summary>
		/// <param name="keyList">The array of keys.</param>
		void DeleteLockList( LockKey[] keyList );

		/// <summary>
		/// Determines if a Lock object already exists in the data store.
		/// </summary>
		/// <param name="key">The key of the Lock to look for.</param>
		/// <returns>True if the Lock object exists in the data store, false otherwise.</returns>
		bool DoesLockExist( LockKey key );

		/// <summary>
		/// Determines if a list of one or more Lock objects exists in the data store.
		/// </summary>
		/// <param name="keyList">An array of keys of the Locks to look for.</param>
		/// <returns>An array of booleans.  True if the Lock object exists in the data store, false otherwise.</returns>
		bool[] DoesLockListExist( LockKey[] keyList );
	} // End of Interface
} // End of namespace
