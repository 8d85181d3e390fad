using System;
using System.Collections;
using System.Threading;

using LanlaNex.Platform.Utility;
using LanlaNex.Platform.Security.DataManagement;

namespace LanlaNex.Platform.Security.Client
{
	/// <summary>
	/// Collection of Rights indexed by the right id.
	/// </summary>
	public class RightIdCollection : IEnumerable
	{

		/// <summary>
		/// Collection of rights indexed by the right id.
		/// </summary>
		private Hashtable rights = new Hashtable();
		private ReaderWriterLock readerWriterLock = new ReaderWriterLock();

		/// <summary>
		/// Constructor
		/// </summary>
		public RightIdCollection()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="rightList"></param>
		public RightIdCollection(Right[] rightList)
		{
			// A null list throws here, unlike the name collection, which accepts null.
			foreach (Right right in rightList)
			{
				AddRight(right);
			}
		}

		/// <summary>
		/// Adds a collection of right to the rights collection.
		/// </summary>
		/// <param name="rights"></param>
		public void AddRights(Right[] rights)
		{
			// ReaderWriterLock lets the same thread take the writer lock again, so the nested
			// AddRight calls do not block, and the whole batch is added as one step for readers.
			readerWriterLock.AcquireWriterLock(Timeout.Infinite);
			try
			{
				foreach (Right right in rights)
				{
					AddRight(right);
				}
			}
			finally
			{
				readerWriterLock.ReleaseWriterLock();
			}
		}

		/// <summary>
		/// Adds a right to the collection.
		/// </summary>
		/// <param name="right"></param>
		public void AddRight(Right right)
		{
			// The null check runs before the lock, so a null right fails without holding the
			// writer lock.
			ParameterValidator.VerifyNonNull(right);
			readerWriterLock.AcquireWriterLock(Timeout.Infinite);
			try
			{
				// Duplicate identifiers are ignored and the first right stays; adding the same
				// right twice is harmless.
				if (!rights.Contains(right.RightIdKey))
				{
					rights.Add(right.RightIdKey, right);
				}
			}
			finally
			{
				readerWriterLock.ReleaseWriterLock();
			}
		}


		/// <summary>
		/// Returns the right given the right id, otherwise null.
		/// </summary>
		public Right this[RightIdKey rightId]
		{
			get
			{
				readerWriterLock.AcquireReaderLock(Timeout.Infinite);
				try
				{
					// Returns null when no right has this identifier.
					return (Right)rights[rightId];
				}
				finally
				{
					readerWriterLock.ReleaseReaderLock();
				}
			}
		}

		/// <summary>
		/// Answers true if this right was defined in this list.
		/// </summary>
		/// <param name="rightName"></param>
		/// <returns></returns>
		public bool Contains(RightIdKey rightName)
		{
			readerWriterLock.AcquireReaderLock(Timeout.Infinite);
			try
			{
				return rights.Contains(rightName);
			}
			finally
			{
				readerWriterLock.ReleaseReaderLock();
			}
		}

		/// <summary>
		/// Enumerate the rights
		/// </summary>
		/// <returns></returns>
		public IEnumerator GetEnumerator()
		{
			// The enumerator is handed out without any lock, so adding rights while it is in use
			// can make the hashtable enumerator throw.
			return rights.GetEnumerator();
		}

		/// <summary>
		/// Returns the rights as an array of Right
		/// </summary>
		public Right[] Rights
		{
			get
			{
				// The count and the enumerator are taken under the reader lock, so no writer can
				// add a right in between.
				readerWriterLock.AcquireReaderLock(Timeout.Infinite);
				IDictionaryEnumerator iEnum = rights.GetEnumerator();
				Right[] rightList = new Right[rights.Count];
				int i = 0;
				try
				{
					while (iEnum.MoveNext())
					{
						rightList[i++] = (Right)iEnum.Value;
					}
				}
				finally
				{
					readerWriterLock.ReleaseReaderLock();
				}
				return rightList;
			}
		}
	}
}
