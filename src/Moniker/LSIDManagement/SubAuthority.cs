/*
 * Builds and parses the sub-authority text of an LSID, laid out as
 * domain/application/instance/module-path. The constructor encodes the parts and caches the joined
 * string. Parse splits such text on slashes and decodes each segment. The SubAuthorityValue setter
 * reuses Parse, so XML deserialization fills the component fields. Equality and hashing use only
 * the cached string and the flag.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.Security;
using System.Security.Permissions;
using LanlaNex.Platform.Utility;

namespace LanlaNex.Platform.Moniker.LSIDManagement
{
	[Serializable]
	public class SubAuthority
	{
		public const char PathSeperator = '/';

		private string subAuthority;
		private ApplicationDomain applicationDomain;
		private Application application;
		private ApplicationInstance instance;
		private ModulePath modulePath;
		/// <summary>
		/// Never changed anywhere in the class, so LSID.ToString always uses the cached string
		/// without encoding it again.
		/// </summary>
		private bool urlEncoded = true;

		/// <summary>
		/// For XmlSerializer; the fields stay null until SubAuthorityValue is set.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public SubAuthority() {}

		public SubAuthority(ApplicationDomain applicationDomain, Application application, ApplicationInstance instance, ModulePath modulePath)
		{
			this.applicationDomain = applicationDomain;
			this.application = application;
			this.instance = instance;
			this.modulePath = modulePath;

			// Encoding is skipped when the domain says it is already encoded. Instances from Parse
			// carry the flag false and are encoded here.
			string encodedApplicationDomain = applicationDomain.UrlEncoded ? applicationDomain.ToString() : TextEncoder.UrlEncode(applicationDomain.ToString());

			string encodedModulePath = modulePath.ToString();
			string encodedApplication = String.Empty;
			string instanceId = String.Empty;

			// The comparison uses Application equality, so any application with an empty name and
			// flag false leaves this segment empty.
			if(application != Application.Global)
			{
				encodedApplication = application.UrlEncoded ? application.ToString() : TextEncoder.UrlEncode(application.ToString());				
			}
			
			if(instance != ApplicationInstance.Global)
			{
				instanceId = instance.ToString();
			}

			// Always appends three slashes, even for empty segments. With the Global application
			// and instance, domain d and module path m give d///m.
			StringBuilder subAuthority = new StringBuilder();
			subAuthority.Append(encodedApplicationDomain);
			subAuthority.Append(PathSeperator);
			subAuthority.Append(encodedApplication);
			subAuthority.Append(PathSeperator);
			subAuthority.Append(instanceId);
			subAuthority.Append(PathSeperator);
			subAuthority.Append(encodedModulePath);

			this.subAuthority = subAuthority.ToString();
		}

		public override string ToString() 
		{ 
			return subAuthority;
		}

		public bool UrlEncoded
		{
			get 
			{ 
				return urlEncoded; 
			}
		}

		public ApplicationDomain ApplicationDomain 
		{ 
			get { return applicationDomain; }
		}
		
		public Application Application
		{ 
			get { return application; }
		}

		public ApplicationInstance ApplicationInstance
		{ 
			get { return instance; }
		}

		public ModulePath ModulePath
		{
			get { return modulePath; }
		}

		public static SubAuthority Parse(string subAuthority)
		{
			string[] subAuthorityComponents = subAuthority.Split('/');

			// Fewer than three segments fails; for example, d/app gives two. Text made by the
			// constructor always has at least four segments, while d// gives exactly three and an
			// empty module path.
			if(subAuthorityComponents.Length < 3)
			{
				throw new UtilityException(UtilityExceptionMessages.Strings.FailedToParseSubAuthority);
			}

			// Decoded segments produce components with the flag false, so the constructor encodes
			// them again.
			ApplicationDomain applicationDomain = new ApplicationDomain(TextEncoder.UrlDecode(subAuthorityComponents[0]));

			Application application;
			if(subAuthorityComponents[1] == string.Empty)
			{
				application = Application.Global;
			} else {
				application = new Application(TextEncoder.UrlDecode(subAuthorityComponents[1]));
			}

			ApplicationInstance instance;
			if(subAuthorityComponents[2] == string.Empty)
			{
				instance = ApplicationInstance.Global;
			} else {
				// new Guid throws FormatException when the decoded segment is not valid Guid text.
				instance = new ApplicationInstance(new Guid(TextEncoder.UrlDecode(subAuthorityComponents[2])));
			}
			
			string[] modulePathComponents = new string[subAuthorityComponents.Length - 3];
			
			for(int x=3; x<subAuthorityComponents.Length; ++x)
			{
				// Segments are decoded like the other parts, since the ModulePath constructor
				// encodes them again.
				modulePathComponents[x-3] = TextEncoder.UrlDecode(subAuthorityComponents[x]);
			}

			ModulePath modulePath = new ModulePath(modulePathComponents);

			return new SubAuthority(
				applicationDomain, 
				application, 
				instance, 
				modulePath
				);
		}

		//
		// Provides a mechanism to convert from a subauthority to a string
		//
		[DebuggerStepThrough]
		static public implicit operator string(SubAuthority subAuthority)
		{
			return subAuthority.ToString();
		}
		
		[XmlAttribute()]
		public string SubAuthorityValue 
		{ 
			get {								
				return this.subAuthority; 
			}
			set {
				// Parsing first means invalid text throws before any field changes. The stored
				// text is the given value, not the string the parsed object rebuilt.
				SubAuthority val = Parse(value);
				this.subAuthority = value;
				applicationDomain = val.ApplicationDomain;
				application = val.Application;
				instance = val.ApplicationInstance;
				modulePath = val.ModulePath;
			}
		}

		public override bool Equals(object obj) 
		{			
			if (obj == null) { return false; }
            if (GetType() != obj.GetType()) { return false; }
            SubAuthority o = (SubAuthority) obj;

            // Compares only the cached text and the flag, not the component objects.
            if(!Object.Equals(this.subAuthority, o.subAuthority) ||
					!Object.Equals(this.urlEncoded, o.urlEncoded))
            {
                return false;
            }

            return true;
		}

		[DebuggerStepThrough]
		public static bool operator== (SubAuthority o1, SubAuthority o2)
		{
			return Object.Equals(o1, o2);
		}

		[DebuggerStepThrough]
		public static bool operator != (SubAuthority o1, SubAuthority o2)
		{
            return !(o1 == o2);
		}

		public override int GetHashCode() 
		{
			int hashCode = subAuthority.GetHashCode() ^ urlEncoded.GetHashCode();
			return hashCode;
		}  
	}
}
