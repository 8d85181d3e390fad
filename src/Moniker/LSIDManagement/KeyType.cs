/*
 * Holds the key-type part of an LSID, the last item of its namespace, with a flag saying whether
 * the text is already URL-encoded. LSID defines two predefined instances, Name and GUID, and
 * LSID.Parse compares against the GUID one to decide how to build the key. Equality and hashing
 * use both fields.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.Security;
using System.Security.Permissions;

namespace LanlaNex.Platform.Moniker.LSIDManagement
{
	[Serializable]
	public class KeyType
	{
		private string keyType;
		private bool urlEncoded;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public KeyType() {}

		public KeyType(string keyType) 
		{
			this.keyType = keyType;
		}

		public KeyType(string keyType, bool urlEncoded) 
		{ 
			this.keyType = keyType;
			this.urlEncoded = urlEncoded;
		}

		public override string ToString() 
		{ 
			return keyType;
		}

		public bool UrlEncoded
		{
			get 
			{ 
				return urlEncoded; 
			}
		}

		[DebuggerStepThrough]
		static public implicit operator string(KeyType keyType)
		{
			return keyType.ToString();
		}

		public override bool Equals(object obj) 
		{			
			if (obj == null) { 
                return false; 
            }

            if (GetType() != obj.GetType()) { 
                return false; 
            }

            KeyType o = (KeyType) obj;

            // Comparison is case-sensitive and flag-sensitive. In LSID.Parse, new KeyType("guid")
            // does not equal KeyTypeGUID, so that key is built from text rather than as a Guid.
            if(!Object.Equals(keyType, o.keyType) ||
					!Object.Equals(urlEncoded, o.urlEncoded))
            {
                return false;
            }

            return true;
		}

		[DebuggerStepThrough]
		public static bool operator== (KeyType o1, KeyType o2)
		{
			return Object.Equals(o1, o2);
		}
		
		[DebuggerStepThrough]
		public static bool operator != (KeyType o1, KeyType o2)
		{
            return !(o1 == o2);
		}

		public override int GetHashCode() 
		{
			int hashCode = keyType.GetHashCode() ^ urlEncoded.GetHashCode();
			return hashCode;
		}  

		/// <summary>
		/// XML attribute for the text only; UrlEncoded has no setter and is not serialized.
		/// </summary>
		[XmlAttribute()]
		public string KeyTypeValue
		{
			get 
			{
				return keyType;
			}

			set 
			{
				keyType = value;
			}			
		}
	}
}
