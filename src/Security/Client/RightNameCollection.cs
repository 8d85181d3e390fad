using System;
using System.Collections;

using LanlaNex.Platform;
using LanlaNex.Platform.Security;
using LanlaNex.Platform.Security.DataManagement;
using LanlaNex.Platform.Utility;

namespace LanlaNex.Platform.Security.Client
{
	/// <summary>
	/// Collection of Rights indexed by the right name.
	/// </summary>
	public class RightNameCollection : IEnumerable
	{
		/// <summary>
		/// Collection of rights indexed by the right name.
		/// </summary>
		private Hashtable rights = new Hashtable();


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="rightList"></param>
		public RightNameCollection(Right[] rightList)
		{
			// A null list yields an empty collection rather than an exception.
			if (rightList != null)
			{
				foreach (Right right in rightList)
				{
					// Duplicate names are skipped, so the first right with a given name wins;
					// Hashtable.Add would throw on a repeated key.
					if (!rights.Contains(right.RightNameKey))
					{
						rights.Add(right.RightNameKey, right);
					}
				}
			}
		}

		/// <summary>
		/// Returns the rights as an array of Right
		/// </summary>
		public Right[] Rights
		{
			get
			{
				IDictionaryEnumerator iEnum = rights.GetEnumerator();
				// The array is sized to the count, so it holds every right with no empty slots;
				// the order follows the hashtable, not the input list.
				Right[] rightList = new Right[rights.Count];
				int i = 0;
				while (iEnum.MoveNext())
				{
					rightList[i++] = (Right)iEnum.Value;
				}
				return rightList;
			}
		}

		/// <summary>
		/// Returns the right given the right name, otherwise null.
		/// </summary>
		public Right this[RightNameKey rightName]
		{
			get
			{
				// A missing name gives null, since the Hashtable indexer returns null for an
				// absent key.
				return (Right)rights[rightName];
			}
		}

		/// <summary>
		/// Answers true if this right was defined in this list.
		/// </summary>
		/// <param name="rightName"></param>
		/// <returns></returns>
		public bool Contains(RightNameKey rightName)
		{
			return rights.Contains(rightName);
		}

		/// <summary>
		/// Enumerate the rights
		/// </summary>
		/// <returns></returns>
		public IEnumerator GetEnumerator()
		{
			return rights.GetEnumerator();
		}
	}
}
