namespace LanlaNex.Platform.Storage {
	#region using

	using System;
	using System.Text;
	using LanlaNex.Platform.Storage;

	#endregion

	/// <summary>
	/// Stores sets of KeyValues used in caching objects.
	/// </summary>
	public class KeyValueSet
	{
		private string[] keyValues;

		/// <summary>
		/// Creates a new <see cref="KeyValueSet"/> instance.
		/// </summary>
		public KeyValueSet(string[] keyValues)
		{
			// The caller's array is kept by reference, so later changes to it change this set's
			// equality and hash.
			this.keyValues = keyValues;
		}

		/// <summary>
		/// Creates a new <see cref="KeyValueSet"/> instance.
		/// </summary>
		public KeyValueSet(string keyValue)
		{
			// A single value is wrapped as a one-element set, so it compares equal to a
			// one-element array holding the same string.
			keyValues = new string[] { keyValue };
		}

		/// <summary>
		/// Gets the Key value.
		/// </summary>
		public string[] KeyValues
		{
			get { return keyValues; }
		}

		/// <summary>
		/// Gets the keyValue(s) by index.
		/// </summary>
		public string this[int i]
		{
			get { return keyValues[i]; }
			// Writing through the indexer mutates the set in place. Do not do this while the set
			// is a key in a hash-based collection.
			set { keyValues[i] = value; }
		}

		/// <summary>
		/// Gets the number of KeyValues in this set.
		/// </summary>
		public int Length
		{
			get { return keyValues.Length; }
		}

		/// <summary>
		/// Outputs all the keys as a space delimited string.
		/// </summary>
		override public string ToString()
		{
			StringBuilder sb = new StringBuilder();
			// For example, {"a", "b"} yields "a b". An empty set yields "".
			for (int i = 0; i < keyValues.Length; i++)
			{
				if (i > 0) sb.Append(" ");
				sb.Append(keyValues[i]);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Equality comparison operator implementation
		/// </summary>
		override public bool Equals(Object obj)
		{
			if (obj == null) return false;
			// The exact runtime type must match, so a subclass instance never equals a base
			// KeyValueSet.
			if (this.GetType() != obj.GetType()) return false;
			KeyValueSet compKey = (KeyValueSet) obj;
      
			//number of keyValues differ - not equal
			if (compKey.Length != this.Length)
					return false;

			//otherwise check the keyValues by positions in the array
			for (int i = 0; i < compKey.Length; i++)
			{
				// The string comparison is ordinal and position-sensitive, so {"a", "b"} is not
				// equal to {"b", "a"}.
				if (this.keyValues[i] != compKey.keyValues[i])
					return false;
			}

			return true;
		}

		/// <summary>
		/// Equality comparison operator implementation
		/// </summary>
		static public bool operator == (KeyValueSet o1, KeyValueSet o2) 
		{ 
			// Object.Equals makes two nulls equal and one null unequal before calling the
			// override.
			return Object.Equals(o1,o2);
		}

		/// <summary>
		/// Not equals comparison operator implementation
		/// </summary>
        static public bool operator !=(KeyValueSet o1, KeyValueSet o2) { return !(o1 == o2); }

		/// <summary>
		/// Gets a unique hashcode for this object. Note:: This must be overridden since
		/// we override the == operator.
		/// </summary>
		override public int GetHashCode()
		{
			int hashCode = 0;
            foreach (string keyValue in keyValues)
			{
				// XOR ignores order, so {"a", "b"} and {"b", "a"} hash the same while not being
				// equal. Duplicates cancel out, so {"x", "x"} hashes to 0.
				hashCode = hashCode ^ keyValue.GetHashCode();
			}
			return hashCode;

		}
	}
}
