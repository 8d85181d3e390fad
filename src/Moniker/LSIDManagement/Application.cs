/*
 * Wraps an application name as a value object. Its equality and hash depend on both the name and a
 * flag saying whether the name is already URL-encoded, so the same text with different flags
 * compares unequal.
 */
using System;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Security;
using System.Security.Permissions;

namespace LanlaNex.Platform.Moniker.LSIDManagement
{
	public class Application
	{
		/// <summary>
		/// Shared instance with an empty name. SubAuthority writes an empty application segment for
		/// any application equal to it, and its Parse maps an empty segment back to this instance.
		/// </summary>
		public static readonly Application Global = new Application("");

		private string applicationName;
		private bool urlEncoded;

		public Application(string applicationName) 
		{
			this.applicationName = applicationName;
		}

		public Application(string applicationName, bool urlEncoded) 
		{ 
			this.applicationName = applicationName;
			this.urlEncoded = urlEncoded;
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
			return applicationName;
		}

		public override bool Equals(object obj) 
		{			
			if (obj == null) { 
                return false; 
            }

            if (GetType() != obj.GetType()) { 
                return false; 
            }

            Application o = (Application) obj;

            if(!Object.Equals(applicationName, o.applicationName) ||
					!Object.Equals(urlEncoded, o.urlEncoded))
            {
                return false;
            }

            return true;
		}

		[DebuggerStepThrough]
		public static bool operator== (Application o1, Application o2)
		{
			// Object.Equals handles null operands itself, returning true for two nulls and false
			// for one, before it calls the overridden Equals.
			return Object.Equals(o1, o2);
		}
		
		[DebuggerStepThrough]
		public static bool operator != (Application o1, Application o2)
		{
            return !(o1 == o2);
		}

		public override int GetHashCode() 
		{
			int hashCode = applicationName.GetHashCode() ^ urlEncoded.GetHashCode();
			return hashCode;
		}
	}
}
