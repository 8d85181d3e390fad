/*
 * Holds the concept-name part of an LSID, the middle item of the semicolon-separated namespace,
 * with a flag saying whether the text is already URL-encoded. LSID.Parse builds it from decoded
 * text with the flag false, and LSID.ToString encodes it only when the flag is false. Equality and
 * hashing use both fields.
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
	public class ConceptName
	{
		private string conceptName;
		private bool urlEncoded;

		/// <summary>
		/// Needed by XmlSerializer, which then sets the text through ConceptNameValue.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public ConceptName() {}

		public ConceptName(string conceptName) 
		{
			this.conceptName = conceptName;
		}

		public ConceptName(string conceptName, bool urlEncoded) 
		{ 
			this.conceptName = conceptName;
			this.urlEncoded = urlEncoded;
		}

		public override string ToString() 
		{ 
			return conceptName;
		}

		public bool UrlEncoded
		{
			get 
			{ 
				return urlEncoded; 
			}
		}

		[DebuggerStepThrough]
		static public implicit operator string(ConceptName conceptName)
		{
			return conceptName.ToString();
		}

		public override bool Equals(object obj) 
		{			
			if (obj == null) { 
                return false; 
            }

            if (GetType() != obj.GetType()) { 
                return false; 
            }

            ConceptName o = (ConceptName) obj;

            // Object.Equals on the two strings ends in an ordinal, case-sensitive string
            // comparison, so names that differ only in case are unequal.
            if(!Object.Equals(conceptName, o.conceptName) ||
					!Object.Equals(urlEncoded, o.urlEncoded))
            {
                return false;
            }

            return true;
		}

		[DebuggerStepThrough]
		public static bool operator== (ConceptName o1, ConceptName o2)
		{
			return Object.Equals(o1, o2);
		}
		
		[DebuggerStepThrough]
		public static bool operator != (ConceptName o1, ConceptName o2)
		{
            return !(o1 == o2);
		}

		public override int GetHashCode() 
		{
			int hashCode = conceptName.GetHashCode() ^ urlEncoded.GetHashCode();
			return hashCode;
		}  

		/// <summary>
		/// Serialized as an XML attribute; the read-only flag is not written.
		/// </summary>
		[XmlAttribute()]
		public string ConceptNameValue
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
	}
}
