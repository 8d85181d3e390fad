/*
 * Holds the authority part of an LSID with a flag saying whether it is already URL-encoded;
 * LSID.ToString encodes the text only when that flag is false. Equality is ordinal and also
 * requires matching flags. The XmlAttribute property exposes the text for XML serialization.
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
	public class Authority
	{
		static public Authority LanlaNexAuthority = new Authority("www.lanlanex.com");

		private string authority;
		private bool urlEncoded;

		/// <summary>
		/// Parameterless constructor for XmlSerializer, hidden from editor listings; it leaves the
		/// text null and the flag false.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Authority() {}
		
		public Authority(string authority) 
		{
			this.authority = authority;
		}

		public Authority(string authority, bool urlEncoded)
		{
			this.authority = authority;
			this.urlEncoded = urlEncoded;
		}

		public override string ToString() 
		{ 
			return authority;
		}

		public bool UrlEncoded
		{
			get 
			{ 
				return urlEncoded; 
			}
		}


		/// <summary>
		/// Lets LSID.ToString cast an Authority directly to its text.
		/// </summary>
		[DebuggerStepThrough]
		static public implicit operator string(Authority authority)
		{
			return authority.ToString();
		}

		public override bool Equals(object obj) 
		{			
			if (obj == null) { 
                return false; 
            }

            if (GetType() != obj.GetType()) { 
                return false; 
            }

            Authority o = (Authority) obj;

            if(!string.Equals(authority, o.authority, StringComparison.Ordinal) ||
					!Object.Equals(urlEncoded, o.urlEncoded))
            {
                return false;
            }

            return true;			
		}

		[DebuggerStepThrough]
		public static bool operator== (Authority o1, Authority o2)
		{
			return Object.Equals(o1, o2);
		}
		
		[DebuggerStepThrough]
		public static bool operator != (Authority o1, Authority o2)
		{
            return !(o1 == o2);
		}

		public override int GetHashCode() 
		{
			int hashCode = authority.GetHashCode() ^ urlEncoded.GetHashCode();
			return hashCode;
		}  

		/// <summary>
		/// Only the text is serialized. UrlEncoded has no setter, so XmlSerializer skips it and a
		/// deserialized instance has the flag false.
		/// </summary>
		[XmlAttribute()]
		public string AuthorityValue
		{
			get 
			{
				return authority;
			}

			set 
			{
				authority = value;
			}			
		}
	}
}
