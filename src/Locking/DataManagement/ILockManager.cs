using System;
using System.Xml.Serialization;
using System.Xml.Schema;


using LanlaNex.Platform.Security.DataManagement;

namespace LanlaNex.Platform.Locking.DataManagement
{
	/// <summary>
	/// An interface that provides one with a set of complete functionalities to
	/// manage both Lock Requests and Active Locks.
	/// </summary>
	[XmlRoot(ElementName="ILockManager", Namespace="urn:www.lanlanex.com/Platform/Locking/LockManager/1.0", IsNullable=false)]
	[XmlType(Namespace="urn:www.lanlanex.com/Platform/Locking/LockManager/1.0")]
	public interface ILockManager
	{
		/// <overloads> 
		/// Acquire a set of locks for a given user. These locks must have their
		/// Lock Type and Requested By attributes set before this method is
		/// called. Typically this method is called from a Lock Request stack in
		/// workflow servlet.
		/// <example>
		/// This demonstrates how to write a lock request stack for a WorkFlow servlet
		/// <code>
		/// [Java]
		/// 
		/// if ( <i>request to lock is for a screen open</i> )
		///    Lock [] locksToAcquire = new Lock[] { <i> set fields </i> };
		/// else if ( <i>request to lock is for a work-entry</i> ) {
		///    Lock [] locksToAcquire = new Lock[] { <i> set fields </i> };
		///    Lock [] otherLocks     = <i> another array of relevant locks </i>; 
		/// } else {
		/// }
		/// 
		/// // Get the manager from the service factory
		/// ILockManager lockManager = 
		/// 	(ILockManager) lockingService.getManagerFromSession( "LockManager" );
		/// 
		/// ##//-----------------------------------------------------------
		/// // Step #1 - Acquire Locks
		/// ##//-----------------------------------------------------------
		/// try {
		///    if ( <i>lock for screen open </i> )
		///       locksRequestedByUser = lockManager.acquireLocks( locksToAcquire );
		///    else
		///       locksRequestedByUser = lockManager.acquire( otherLocks );
		/// 
		/// } catch ( DataAccessException ex ) { 
		///    return RequestLockOperationStatus.LockFailedIncorrectDBSetup;
		/// } 
		/// 
		/// ##//-----------------------------------------------------------
		/// // Step #2 - Validate
		/// ##//-----------------------------------------------------------
		/// boolean blocked = false;
		/// for ( int i = 0; i < locksRequestedByUser.length; i ++ ) {
		///   if ( locksRequesedByUser[i].getLockStatus() == 
		///   	LockStatus.LOCK_FAILED_OBJECT_ALREADY_LOCKED ) {
		///   {
		///   	tempLock = locksRequestedByUser[i];
		///   	blocked = true;
		///   	break;
		///   }
		/// }
		/// if ( blocked ) {
		///   return RequestLockOperationStatus.LockFailedResourceNotIdle;
		/// }
		/// 
		/// return success;
		/// </code>
		/// </example> </overloads> 
		/// <summary>
		/// This method attempts to acquire the given Lock and if the
		/// resource is not already locked it returns a non-null
		/// Lock object as the return value. 
		/// </summary>
		/// <param name="alock">An Lock whose ObjectId attribute is set to the primary key of the resource to lock.</param>
		/// <returns>The Lock instance whose status indicates success and other attributes. If the locking failed, the status attribute will indicate the reason for it</returns>
		Lock AcquireLock( Lock alock ); 

        /// <summary>
        /// Acquires the given Lock.
        /// </summary>
        /// <param name="alock">An Lock whose ObjectId attribute is set to the primary key of the resource to lock.</param>
        /// <param name="updateApplicationData">False: do not capture application data even if RetrieveApplicationData() returns an ApplicationDataSet</param>
        /// <returns>The Lock instance whose status indicates success and other attributes.</returns>
        Lock AcquireLockUpdateApplicationData(Lock alock, bool updateApplicationData);

        /// <summary>
		/// Re-acquires a Lock.
		/// </summary>
		/// <param name="alock">An Lock whose ObjectId attribute is set to the primary key of the resource to lock, and Lock's RequestedBy attribute.</param>
		/// <returns>The Lock instance whose status indicates success and other attributes. If the locking failed, the status attribute will indicate the reason for it.</returns>
		Lock ReAcquireLock( Lock alock );

		/// <summary>
		/// Method to delete a Lock Active Request Entry in the database.
		/// </summary>
		/// <param name="alock">The lock object for the delete.</param>
		/// <returns>A Lock object.</returns>
		Lock DeleteLockRow(Lock alock);

		/// <summary>
		/// Method to delete a Lock Active Request Entry in the database.
		/// </summary>
		/// <param name="alock">An array of Lock objects for the delete.</param>
		/// <returns>An array of Lock objects.</returns>
		Lock[] DeleteLockRows(Lock[] alock);

		/// <summary>
		/// Revoke a specified Lock from the LockManager.
		/// </summary>
		/// <param name="alock">An Lock instance that has been previously obtained by using AcquireLock or ReAcquireLock.</param>
		/// <returns>The revoked Lock instance.</returns>
		Lock RevokeLock( Lock alock );	

		/// <summary>
		/// Revoke a specified list of Locks from the LockManager.
		/// </summary>
		/// <param name="locks">An array of Lock instances that have been previously obtained by using AcquireLock or ReAcquireLock.</param>
		/// <returns>An array of revoked Lock instances.</returns>
		Lock[] RevokeLocks( Lock[] locks );

		/// <summary>
		/// Renews a specified Lock from the LockManager.
		/// </summary>
		/// <param name="alock">An Lock instance that has been previously acquired by using AcquireLock or ReAcquireLock.</param>
		/// <returns>Renewed Lock instance with the updated attributes.</returns>
		Lock RenewLock( Lock alock );
		
		/// <summary>
		/// Releases the given Lock.
		/// </summary>
		/// <param name="alock">An Lock instance that has been previously obtained by using AcquireLock or ReAcquireLock.</param>
		/// <returns>The released Lock instance.</returns>
		Lock ReleaseLock( Lock alock );

        /// <summary>
        /// Releases the given Lock.
        /// </summary>
        /// <param name="alock">An Lock instance that has been previously obtained by using AcquireLock or ReAcquireLock.</param>
        /// <param name="updateApplicationData">False: do not capture application data even if RetrieveApplicationData() returns an ApplicationDataSet</param>
        /// <returns>The released Lock instance.</returns>
        Lock ReleaseLockUpdateApplicationData(Lock alock, bool updateApplicationData);



		/// <summary>
		/// Releases the given Locks.
		/// </summary>
		/// <param name="locks">An array of Lock instances that have been previously obtained by using AcquireLock or ReAcquireLock.</param>
		/// <param name="updateApplicationData">False: do not capture application data even if RetrieveApplicationData() returns an ApplicationDataSet</param>
		/// <returns>The released Lock instance.</returns>
		Lock[] ReleaseLocksUpdateApplicationData( Lock[] locks, bool updateApplicationData );


		/// <overloads> 
		/// Acquire a set of Locks for a given user. These locks must have their
		/// Lock Type and Requested By attributes set before this method is
		/// called. Typically this method is called from a Lock Request stack in
		/// the application server.
		/// <example>
		/// This demonstrates how to write a lock request stack for an application server
		/// <code>
		/// [Java]
		/// 
		/// if ( <i>request to lock is for a screen open</i> )
		///    Lock [] locksToAcquire = new Lock[] { <i> set fields </i> };
		/// else if ( <i>request to lock is for a work-entry</i> ) {
		///    Lock [] locksToAcquire = new Lock[] { <i> set fields </i> };
		///    Lock [] otherLocks     = <i> another array of relevant locks </i>; 
		/// } else {
		/// }
		/// 
		/// // Get the manager from the service factory
		/// ILockManager lockManager = 
		/// 	(ILockManager) lockingService.getManagerFromSession( "LockManager" );
		/// 
		/// ##//-----------------------------------------------------------
		/// // Step #1 - Acquire Locks
		/// ##//-----------------------------------------------------------
		/// try {
		///    if ( <i>lock for screen open </i> )
		///       locksRequestedByUser = lockManager.acquireLocks( locksToAcquire );
		///    else
		///       locksRequestedByUser = lockManager.acquire( otherLocks );
		/// 
		/// } catch ( DataAccessException ex ) { 
		///    return RequestLockOperationStatus.LockFailedIncorrectDBSetup;
		/// } 
		/// 
		/// ##//-----------------------------------------------------------
		/// // Step #2 - Validate
		/// ##//-----------------------------------------------------------
		/// boolean blocked = false;
		/// for ( int i = 0; i < locksRequestedByUser.length; i ++ ) {
		///   if ( locksRequesedByUser[i].getLockStatus() == 
		///   	LockStatus.LOCK_FAILED_OBJECT_ALREADY_LOCKED ) {
		///   {
		///   	tempLock = locksRequestedByUser[i];
		///   	blocked = true;
		///   	break;
		///   }
		/// }
		/// if ( blocked ) {
		///   return RequestLockOperationStatus.LockFailedResourceNotIdle;
		/// }
		/// 
		/// return success;
		/// </code>
		/// </example> </overloads> 
		/// <summary>
		/// This method attempts to acquire the given Locks in an array, and if any 
		/// one of the resource is not already locked it returns a non-null
		/// Locks object as the return value. The Locks object can be queried to get 
		/// the inner Lock objects, one for each resource requested.
		/// </summary>
		/// <param name="locks">An array of Locks each of whose ObjectId attribute is set to the primary key of the resource to lock.</param>
		/// <returns>An array of Lock instances. Each Lock instance whose status indicates success and other attributes. If the locking failed, the status attribute will indicate the reason for it</returns>
		Lock[] AcquireLocks( Lock[] locks );
	
        /// <overloads> 
        /// Acquire a set of Locks for a given user. These locks must have their
        /// Lock Type and Requested By attributes set before this method is
        /// called. Typically this method is called from a Lock Request stack in
        /// the application server.
        /// <example>
        /// This demonstrates how to write a lock request stack for an application server
        /// <code>
        /// [Java]
        /// 
        /// if ( <i>request to lock is for a screen open</i> )
        ///    Lock [] locksToAcquire = new Lock[] { <i> set fields </i> };
        /// else if ( <i>request to lock is for a work-entry</i> ) {
        ///    Lock [] locksToAcquire = new Lock[] { <i> set fields </i> };
        ///    Lock [] otherLocks     = <i> another array of relevant locks </i>; 
        /// } else {
        /// }
        /// 
        /// // Get the manager from the service factory
        /// ILockManager lockManager = 
        /// 	(ILockManager) lockingService.getManagerFromSession( "LockManager" );
        /// 
        /// ##//-----------------------------------------------------------
        /// // Step #1 - Acquire Locks
        /// ##//-----------------------------------------------------------
        /// try {
        ///    if ( <i>lock for screen open </i> )
        ///       locksRequestedByUser = lockManager.acquireLocks( locksToAcquire );
        ///    else
        ///       locksRequestedByUser = lockManager.acquire( otherLocks );
        /// 
        /// } catch ( DataAccessException ex ) { 
        ///    return RequestLockOperationStatus.LockFailedIncorrectDBSetup;
        /// } 
        /// 
        /// ##//-----------------------------------------------------------
        /// // Step #2 - Validate
        /// ##//-----------------------------------------------------------
        /// boolean blocked = false;
        /// for ( int i = 0; i < locksRequestedByUser.length; i ++ ) {
        ///   if ( locksRequesedByUser[i].getLockStatus() == 
        ///   	LockStatus.LOCK_FAILED_OBJECT_ALREADY_LOCKED ) {
        ///   {
        ///   	tempLock = locksRequestedByUser[i];
        ///   	blocked = true;
        ///   	break;
        ///   }
        /// }
        /// if ( blocked ) {
        ///   return RequestLockOperationStatus.LockFailedResourceNotIdle;
        /// }
        /// 
        /// return success;
        /// </code>
        /// </example> </overloads> 
        /// <summary>
        /// This method attempts to acquire the given Locks in an array, and if any 
        /// one of the resource is not already locked it returns a non-null
        /// Locks object as the return value. The Locks object can be queried to get 
        /// the inner Lock objects, one for each resource requested.
        /// </summary>
        /// <param name="locks">An array of Locks each of whose ObjectId attribute is set to the primary key of the resource to lock.</param>
        /// <param name="updateApplicationData">False: do not capture application data even if RetrieveApplicationData() returns an ApplicationDataSet</param>
        /// <returns>An array of Lock instances. Each Lock instance whose status indicates success and other attributes. If the locking failed, the status attribute will indicate the reason for it</returns>
        Lock[] AcquireLocksUpdateApplicationData(Lock[] locks, bool updateApplicationData);


		/// <summary>
		/// Re-acquire a set of locks.
		/// </summary>
		/// <param name="locks">An array of Lock instances.</param>
		/// <returns>An array of Lock instances.</returns>
		Lock[] ReAcquireLocks( Lock[] locks );

		/// <summary>
		/// Renews a list of Locks.
		/// </summary>
		/// <param name="locks">An array of Lock instances that have been previously acquired by using AcquireLock or ReAcquireLock.</param>
		/// <returns>An array of renewed Lock instances with the updated attribues</returns>
		Lock[] RenewLocks( Lock[] locks );
		
		/// <summary>
		/// Releases a list of Lock instances.
		/// </summary>
		/// <param name="locks">An array of Lock instances that have been previously obtained by using AcquireLock or ReAcquireLock.</param>
		/// <returns>An array of released Lock instances.</returns>
		Lock[] ReleaseLocks( Lock[] locks );
		

		/// <summary>
		/// Query all of the locks entries. Returns two separate queries,
		/// one for <b>Locked</b> set and one for <b>Unlocked</b> set, depending on the bit flags
		/// passed as an argument to the function. If the Queried set is empty, then an empty
		/// array is returned.
		/// </summary>
		/// <param name="queryInclusion">A sum of one or more of the query inclusion flag values.</param>
		/// <returns>An array of Lock objects that match the query parameters.</returns>
		Lock[] QueryAllLocks( QueryInclusionState queryInclusion );
			
		/// <summary>
		/// Query the locked resources owned by the given user, i.e. entries in the locks table
		/// where the locked-by user is the same as the given user. Returns two separate queries,
		/// one for <b>Locked</b> set and one for <b>Unlocked</b> set, depending on the bit flags
		/// passed as an argument to the function. If the Queried set is empty, then that field 
		/// is left as is. 
		/// </summary>
		/// <param name="sessionId">The Id of the session.</param>
		/// <param name="queryInclusion">A sum of one or more of the query inclusion flag values.</param>
		/// <returns>An array of Lock objects that match the query parameters.</returns>
		/// <exception cref="ArgumentNullException">Thrown when the an member of the ArrayList is null.</exception>
		Lock[] QueryBySessionId( string sessionId, QueryInclusionState queryInclusion );

		/// <summary>
		/// Query the locked resources owned by the given user, i.e. entries in the locks table
		/// where the locked-by user is the same as the given user. Returns two separate queries,
		/// one for <b>Locked</b> set and one for <b>Unlocked</b> set, depending on the bit flags
		/// passed as an argument to the function. If the Queried set is empty, then that field 
		/// is left as is. 
		/// </summary>
		/// <param name="identityIdKey">The IdentityIdKey of the identity.</param>
		/// <param name="queryInclusion">A sum of one or more of the query inclusion flag values.</param>
		/// <returns>An array of Lock objects that match the query parameters.</returns>
		Lock[] QueryByUserId( IdentityIdKey identityIdKey, QueryInclusionState queryInclusion );
	
		/// <summary>
		/// Query by the lock type.
		/// </summary>
		/// <param name="lockType">The lock type.</param>
		/// <param name="queryInclusion">A sum of one or more of the query inclusion flag values.</param>
		/// <returns>An array of Lock objects that match the query parameters.</returns>
		Lock[] QueryByLockType( string lockType, QueryInclusionState queryInclusion );

		/// <summary>
		/// Query by a resource type. Returns two separate queries, one for <b>Locked</b> set and 
		/// one for <b>Unlocked</b> set, depending on the bit flags passed as an argument to the 
		/// function. If the Queried set is empty, then that field is left as is. 
		/// </summary>
		/// <param name="objectType">The type of object.</param>
		/// <param name="queryInclusion">A sum of one or more of the query inclusion flag values.</param>
		/// <returns>An array of Lock objects that match the query parameters.</returns>
		Lock[] QueryByObjectType( string objectType, QueryInclusionState queryInclusion );
		
		/// <summary>
		/// Query by a resource type. Returns two separate queries, one for <b>Locked</b> set and 
		/// one for <b>Unlocked</b> set, depending on the bit flags passed as an argument to the 
		/// function. If the Queried set is empty, then that field is left as is. 
		/// </summary>
		/// <param name="objectId">The Id of the object.</param>
		/// <param name="objectType">The type of the object.</param>
		/// <param name="queryInclusion">A sum of one or more of the query inclusion flag values.</param>
		/// <returns>A Lock objects that match the query parameters, or null if there is no match.</returns>
		Lock QueryByObjectIdAndType( ObjectIdKey objectId, string objectType, QueryInclusionState queryInclusion );


		/// <summary>
		/// Query is lock info for an object.
		/// </summary>
		/// <param name="objectId">The Id of the object.</param>
		/// <param name="objectType">The type of object.</param>
		/// <returns>A boolean: true if item locked, false if item not locked.</returns>
		/// <exception cref="NotSupportedException">Thrown when the identities have different key types.</exception>
		/// <exception cref="ArgumentNullException">Thrown when one of the values in the LanlaNex.Platform.Security.IdentityKey[] is null</exception>
		bool IsLocked ( ObjectIdKey objectId, string objectType );


	} // End of ILockManager  
} // End of namespace
