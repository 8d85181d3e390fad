/*
 * Holds an ordered list of key names, with value equality over the names in order.
 */
namespace LanlaNex.Platform.Storage
{
	using System;
	using System.Text;

	public class KeyNameSet
	{
		public KeyNameSet(string[] keyNames)
		{
			// Stores the caller's array itself, so the indexer setter and any outside changes
			// affect the same array.
			this.keyNames = keyNames;
		}
		
		public KeyNameSet(string keyName)
		{
			this.keyNames = new string [] { keyName };
		}

        #region Accessors
		public string[] KeyNames
		{
			get { return keyNames; }
		}
		
		public string this[int i]
		{
            get { return keyNames[i]; }
            set { keyNames[i] = value; }
		}

		public int Length
		{
            get { return keyNames.Length; }
		}

		/// <summary>
		/// Joins the names with single spaces; for example, {"a","b"} gives "a b", and an empty set
		/// gives "".
		/// </summary>
		public override string ToString() 
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < keyNames.Length; i++) 
            {
				if (i > 0)
                {
                    sb.Append(" ");
                }
				sb.Append(keyNames[i]);
			}
			return sb.ToString();
        }
        #endregion

        #region Equalities
        public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			else if (this.GetType() != obj.GetType())
			{
				return false;
			}
			else
			{
				KeyNameSet keyNameSet = (KeyNameSet)obj;
                // Equal only for the same runtime type, the same length and the same names
                // position by position, so {"a","b"} and {"b","a"} differ.
                if (keyNameSet.Length != this.Length)
                {
                    return false;
                }
				else
				{
					for (int i = 0; i < keyNameSet.Length; ++i)
					{
						if (this.keyNames[i] != keyNameSet.KeyNames[i])
						{
							return false;
						}
					}
				}
			}
			return true;
		}

		public static bool operator ==(KeyNameSet o1, KeyNameSet o2)
		{
			// object.Equals treats two nulls as equal and one null as unequal before calling
			// Equals.
			return object.Equals(o1, o2);
		}

		public static bool operator !=(KeyNameSet o1, KeyNameSet o2)
		{
			return !(o1 == o2);
		}

		public override int GetHashCode()
		{
			// XOR ignores order, so {"a","b"} and {"b","a"} get the same hash, and a name repeated
			// twice cancels out.
			int hashCode = 0;
			foreach (String keyName in this.keyNames)
				hashCode ^= keyName.GetHashCode();
			return hashCode;
		}
        #endregion

		private string[] keyNames;
    }
}
