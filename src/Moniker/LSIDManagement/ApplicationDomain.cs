/*
 * Holds the domain text that SubAuthority puts first in its slash-separated value, plus a flag
 * saying whether that text is already URL-encoded. When the flag is false, SubAuthority encodes
 * the text while building its string. SubAuthority.Parse always creates instances with the flag
 * false from the decoded segment. Equals, the operators and GetHashCode all use both fields.
 */
using System;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Security;
using System.Security.Permissions;

namespace LanlaNex.Platform.Moniker.LSIDManagement
{
	public class ApplicationDomain
	{
		private string applicationDomain;
		private bool urlEncoded;

		/// <summary>
		/// Predefined domain whose flag is false, so SubAuthority URL-encodes its text.
		/// </summary>
		public static readonly ApplicationDomain LanlaNex = new ApplicationDomain("www.lanlanex.com");

		public ApplicationDomain(string domainUrl) 
		{ 
			applicationDomain = domainUrl;
		}

		public ApplicationDomain(string domainUrl, bool urlEncoded) 
		{ 
			this.applicationDomain = domainUrl;
			this.urlEncoded = urlEncoded;
		}

		public string Value 
		{ 
			get { return applicationDomain; }
		}

		public bool UrlEncoded
		{
			get 
			{ 
				return urlEncoded; 
			}
		}

		public override string ToString() 
		{ 
			return applicationDomain.ToString();
		}

		public override bool Equals(object obj) 
		{
			if (obj == null) { 
                return false; 
            }

            if (GetType() != obj.GetType()) { 
                return false; 
            }

            ApplicationDomain o = (ApplicationDomain) obj;

            if(!Object.Equals(applicationDomain, o.applicationDomain) ||
					!Object.Equals(urlEncoded, o.urlEncoded))
            {
                return false;
            }

            return true;
		}

		[DebuggerStepThrough]
		public static bool operator == (ApplicationDomain o1, ApplicationDomain o2)
		{
            // Goes through Object.Equals, so Equals is never called on a null operand.
            return Object.Equals(o1, o2);
		}
		
		[DebuggerStepThrough]
		public static bool operator != (ApplicationDomain o1, ApplicationDomain o2)
		{
            return !(o1 == o2);
		}

		public override int GetHashCode() 
		{
			int hashCode = applicationDomain.GetHashCode() ^ urlEncoded.GetHashCode();
			return hashCode;
		}  
	}
}
