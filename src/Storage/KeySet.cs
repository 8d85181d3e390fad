/*
 * Wraps an array of BaseKey values so that two key sets can be ordered and printed. CompareTo
 * requires both sets to have the same length and matching GetPrimaryKey results at each position.
 * It then compares the key strings position by position with ordinal comparison, and the first
 * difference decides the result.
 */
namespace LanlaNex.Platform.Storage {
    using System;
    using System.Text;
    using LanlaNex.Platform.Storage.Exceptions.Messages;

    ///<summary>
    /// This class is a wrapper containing utility methods for
    /// arrays of BaseKeys.
    ///</summary> 
    public class KeySet : IComparable {
        private BaseKey[] keySet;

        public KeySet () {}

        /// <summary>
        /// Keeps the given array reference, so outside changes to it show through KeySetArray and
        /// the indexer.
        /// </summary>
        public KeySet (BaseKey[] keyset) {
            keySet = keyset;
        }

        /// <summary>
        /// Wraps a single key in a one-element array.
        /// </summary>
        public KeySet (BaseKey key) {
                keySet = new BaseKey[] {key};
        }

        public BaseKey[] KeySetArray {
            get { return this.keySet; }
        }

        public BaseKey this[int i] {
            get { return this.keySet[i]; }
        }
        
        public int Length {
            get { return this.keySet.Length; }
        }

        public int CompareTo (object obj) {
            // A non-KeySet argument makes this cast throw InvalidCastException.
            KeySet other = (KeySet)obj;

            if (other.Length != this.Length) {
                throw new StorageException(StorageExceptionMessages.Strings.DispatchKeysMustMatch);
            }

            for(int i = 0; i < keySet.Length; i++) {
                // Differing primary keys at a position make the sets incomparable, so this throws
                // instead of returning an order.
                if (this.KeySetArray[i].GetPrimaryKey() != other.KeySetArray[i].GetPrimaryKey()) {
                    throw new StorageException(StorageExceptionMessages.Strings.KeySetsContainDifferentKeys);
                }
                // Keys whose ToString gives "10" and "9" compare as text, so "10" sorts first
                // because '1' precedes '9'.
                int comp = String.Compare(this.KeySetArray[i].ToString(),
                                          other.KeySetArray[i].ToString(), StringComparison.Ordinal);
                if (comp != 0) {
                    return comp;
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns the string representation of the set of keys.
        /// </summary>
        /// <returns>the string representation of the set of keys.</returns>
        public override string ToString() {
            StringBuilder description = new StringBuilder();
            for(int i = 0; i < keySet.Length; i++) {
                if (i > 0) description.Append(" ");
                // Two keys print as "(A = 1) (B = 2)", with one space between entries.
                description.AppendFormat("({0} = {1})", keySet[i].GetPrimaryKey(), keySet[i].ToString());
            }
            return description.ToString();
        }
    }
}
