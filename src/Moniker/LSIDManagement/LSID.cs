/*
 * Represents an LSID of five colon-separated parts: two leading identifiers, an authority, a
 * namespace, and a key. The namespace joins the sub-authority, concept name and key type with
 * semicolons. Parse splits text into these parts and URL-decodes them into component objects;
 * ToString joins them back, encoding each component whose own flag is false. Equality compares
 * every component through its operator and compares the identifiers ignoring case.
 */
using System;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Text;
using System.Globalization;
using System.Security;
using System.Security.Permissions;
using LanlaNex.Platform.Utility;

namespace LanlaNex.Platform.Moniker.LSIDManagement
{
	/// <summary>
	/// This contains everything that is considered an LSID.  It can be constructed using
	/// the default constructor/setters or it can parsed from a string by using Parse.
	/// </summary>
	public class LSID
	{
		/// <summary>
		/// Predefined key types. Parse compares the parsed key-type text to KeyTypeGUID to choose
		/// between a Guid key and a text key.
		/// </summary>
		static public KeyType KeyTypeName = new KeyType("Name");
		static public KeyType KeyTypeGUID = new KeyType("GUID");

		static public char LsidDelimiter = ':';
		static public char NamespaceDelimiter = ';';

		/// <summary>
		/// Fixed part counts that Parse requires: five colon-separated parts and three
		/// semicolon-separated namespace parts.
		/// </summary>
		static int numLsidParts = 5;
		static int numNamespaceParts = 3;

		string m_URNSpecifier = "URN";
		string m_LSIDSpecifier = "LSID";

		private Authority authority;
		private SubAuthority subAuthority;
		private ConceptName conceptName;
		private KeyType keyType; 
		private Key key;

		public LSID() {}

		public LSID(Authority authority, SubAuthority subAuthority, ConceptName conceptName, KeyType keyType, Key key)
		{
			this.authority = authority;
			this.subAuthority = subAuthority;
			this.conceptName = conceptName;
			this.keyType = keyType;
			this.key = key;			
		}

		public LSID(Authority authority, SubAuthority subAuthority, ConceptName conceptName, GuidKey key)
		{
			this.authority = authority;
			this.subAuthority = subAuthority;
			this.conceptName = conceptName;
			this.keyType = KeyTypeGUID;
			this.key = key;
		}

		/// <summary>
		/// Example: "URN:LSID:a:d/app//m;C;Name:k" splits into five parts, and part 3 splits into
		/// d/app//m, C and Name. Name is not GUID, so the key is made from the decoded text k. The
		/// sub-authority is passed undecoded because SubAuthority.Parse decodes each segment
		/// itself. The first two parts are kept as given.
		/// </summary>
		public static LSID Parse(string lsid)
		{
			// split out the pieces of the lsid
			// format will be
			//	(urn):(LSID):Authority:SubAuthority;ConceptName;KeyType:Key
			// 
			string[] lsidComponents = lsid.Split(LSID.LsidDelimiter);

			// A colon inside a component therefore parses only if it was URL-encoded.
			if(lsidComponents.Length != numLsidParts) 
			{
				throw new UtilityException(UtilityExceptionMessages.Strings.FailedToParseLSID);
			}

			string[] namespaceComponents = lsidComponents[3].Split(LSID.NamespaceDelimiter);
			if(namespaceComponents.Length != numNamespaceParts)
			{
				throw new UtilityException(UtilityExceptionMessages.Strings.FailedToParseLSID);
			}

			// decode the key
			Key key = null;
			// The comparison uses the raw, not yet decoded key-type text and needs exact case, so
			// only GUID selects the Guid path.
			if(new KeyType(namespaceComponents[2]) == KeyTypeGUID)
			{
				key = Key.Create(new Guid(TextEncoder.UrlDecode(lsidComponents[4])));
			} 
			else 
			{
				key = Key.Create(TextEncoder.UrlDecode(lsidComponents[4]));
			}

			// now create LSID
			LSID lsidObj = new LSID(
				new Authority(TextEncoder.UrlDecode(lsidComponents[2])),
				LanlaNex.Platform.Moniker.LSIDManagement.SubAuthority.Parse(namespaceComponents[0]),
				new ConceptName(TextEncoder.UrlDecode(namespaceComponents[1])),
				new KeyType(TextEncoder.UrlDecode(namespaceComponents[2])),
				key
				);

			// Set after construction because the constructors leave the defaults URN and LSID.
			lsidObj.URNIdentifier = lsidComponents[0];
			lsidObj.LSIDIdentifier = lsidComponents[1];

			return lsidObj;
		}
		
		public Authority Authority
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

		public SubAuthority SubAuthority
		{
			get 
			{
				return subAuthority;
			}
			set 
			{
				subAuthority = value;
			}
		}

		public ConceptName ConceptName
		{
			get 
			{
				return conceptName;
			}
			set 
			{
				conceptName = value;
			}
		}

		public KeyType KeyType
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

		public Key Key
		{
			get 
			{
				return key;
			}
			set 
			{
				key = value;
			}
		}

		public string URNIdentifier
		{
			get 
			{
				return m_URNSpecifier;
			}
			set
			{
				m_URNSpecifier = value;
			}
		}

		public string LSIDIdentifier
		{
			get
			{
				return m_LSIDSpecifier;
			}
			set
			{
				m_LSIDSpecifier = value;
			}
		}

		public override bool Equals(object obj) {
			
			if (obj == null) { 
                return false; 
            }

            if (GetType() != obj.GetType()) { 
                return false; 
            }

            LSID o = (LSID) obj;

			// Each component's == operator ends in that type's Equals, which also checks
			// UrlEncoded flags. So an Authority made with the flag true differs from a parsed one
			// with the same text. The identifiers ignore case, so urn matches URN.
			if(this.authority == o.authority &&
				this.subAuthority == o.subAuthority &&
				this.conceptName == o.conceptName &&
				this.keyType == o.keyType &&
				this.key == o.key &&
				string.Equals(this.LSIDIdentifier, o.LSIDIdentifier, StringComparison.OrdinalIgnoreCase) &&
				string.Equals(this.URNIdentifier, o.URNIdentifier, StringComparison.OrdinalIgnoreCase))
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		[DebuggerStepThrough]
		public static bool operator == (LSID o1, LSID o2)
		{
            return object.Equals(o1, o2);
		}
		
		[DebuggerStepThrough]
		public static bool operator != (LSID o1, LSID o2)
		{
            return !(o1 == o2);
		}

		public override int GetHashCode() 
		{
			// Leaves out the two identifiers, which keeps hashes equal for LSIDs that differ only
			// in identifier case.
			int hashCode = authority.GetHashCode() ^ subAuthority.GetHashCode() ^ conceptName.GetHashCode() ^ keyType.GetHashCode() ^ key.GetHashCode();	
			return hashCode;
		}  

		public override string ToString() 
		{ 
			// SubAuthority always reports its flag as true, so its already encoded text is used as
			// is. The other components are encoded only when their own flags are false.
			string authorityValue  = authority.UrlEncoded ? (string)authority : TextEncoder.UrlEncode((string)authority);
			string subAuthorityValue = subAuthority.UrlEncoded ? (string)subAuthority : TextEncoder.UrlEncode((string)subAuthority);
			string conceptNameValue = conceptName.UrlEncoded ? (string)conceptName : TextEncoder.UrlEncode((string)conceptName);
			string keyTypeValue = keyType.UrlEncoded ? (string)keyType : TextEncoder.UrlEncode((string)keyType);
			string keyValue = key.UrlEncoded ? key.ToString() : TextEncoder.UrlEncode(key.ToString());

			// Produces URN:LSID:authority:subauthority;concept;keytype:key with the invariant
			// culture, the same layout that Parse splits.
			return new StringBuilder().AppendFormat(CultureInfo.InvariantCulture, "{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}{12}", URNIdentifier, LsidDelimiter, LSIDIdentifier, LsidDelimiter, authorityValue, LsidDelimiter, subAuthorityValue, NamespaceDelimiter, conceptNameValue, NamespaceDelimiter, keyTypeValue, LsidDelimiter, keyValue).ToString();
		}

		[DebuggerStepThrough]
		static public implicit operator string(LSID lsid)
		{
			return lsid.ToString();			
		}
	}
}
