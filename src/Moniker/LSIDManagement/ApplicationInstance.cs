/*
 * Wraps a Guid that identifies one running instance of an application, compared and hashed by the
 * Guid value alone.
 */
using System;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Security;
using System.Security.Permissions;
using LanlaNex.Platform.Utility;

namespace LanlaNex.Platform.Moniker.LSIDManagement
{
	public class ApplicationInstance
	{
		/// <summary>
		/// Guid.Empty marks no specific instance. Any instance built from Guid.Empty equals this
		/// one, so SubAuthority leaves the instance segment empty for it, and Parse maps an empty
		/// segment back here.
		/// </summary>
		public static readonly ApplicationInstance Global = new ApplicationInstance(Guid.Empty);

		Guid instance;

		public ApplicationInstance(Guid instance) 
		{
			this.instance = instance;
		}

		public override string ToString() 
		{ 
			// Uses the default Guid format of 32 hex digits in hyphenated groups, which
			// SubAuthority places between slashes.
			return instance.ToString();
		}

		public override bool Equals(object obj) 
		{
			if (obj == null) { 
                return false; 
            }

            if (GetType() != obj.GetType()) { 
                return false; 
            }

            ApplicationInstance o = (ApplicationInstance) obj;

            if(!Object.Equals(instance, o.instance))
            {
                return false;
            }

            return true;
		}

		[DebuggerStepThrough]
		public static bool operator== (ApplicationInstance o1, ApplicationInstance o2)
		{
            return Object.Equals(o1, o2);
		}

		[DebuggerStepThrough]
		public static bool operator != (ApplicationInstance o1, ApplicationInstance o2)
		{
            return !(o1 == o2);
		}

		public override int GetHashCode() 
		{
			int hashCode = instance.GetHashCode();
			return hashCode;
		}  
	}
}
