/*
 * Names the outcome recorded on a lock after an operation, stored as a long and marked for binary
 * and XML serialization. Members are grouped by operation: a success value, then its failure
 * variants, such as Acquired followed by two acquire failures.
 */
using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Locking.DataManagement
{
	/// <summary>
	/// The status of a Lock after an operation on it.
	/// </summary>
	[Serializable]
	[XmlRoot(ElementName="LockStatusType", Namespace="urn:www.lanlanex.com/Platform/Locking/Lock/1.0", IsNullable=false)]
	[XmlType("LockStatusType", Namespace="urn:www.lanlanex.com/Platform/Locking/Lock/1.0")]
	public enum LockStatusType : long
	{
		/// <summary>
		/// Zero is the enum default, so a status that was never set reads as Initialized.
		/// </summary>
		Initialized = 0,
		UnknownFailure = 1,
		Querried = 2,
		Expired = 3,
		InvalidSession = 4,
		Acquired = 5,
		AcquireFailed = 6,
		AcquireFailedObjectAlreadyLocked = 7,
		Renewed = 8,
		RenewFailed = 9,
		RenewFailedObjectNotLocked = 10,
		RenewFailedUserSessionDoesNotMatch = 11,
		Released = 12,
		ReleaseFailed = 13,
		ReleasedDeleted = 14,
		ReleaseFailedObjectNotLocked = 15,
		ReleaseFailedUserSessionNotMatched = 16,
		Revoked = 17,
		RevokeFailed = 18,
		RevokedDeleted = 19,
		RevokeFailedObjectNotLocked = 20,
		ReAcquired = 21,
		ReAcquireFailed = 22,
		ReAcquireFailedObjectNotLocked = 23,
		ReAcquireFailedUserDoesNotMatch = 24,
		Deleted = 25,
		DeleteFailed = 26,
		DeleteFailedObjectLocked = 27,
		DeleteFailedObjectNotFound = 28,
		/// <summary>
		/// Values run from 0 to 29 with no gaps.
		/// </summary>
		ExpiredDeleted = 29,
	}
}
