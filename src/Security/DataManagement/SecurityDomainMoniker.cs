using System;
using System.Xml.Serialization;
using LanlaNex.Platform.Moniker.LSIDManagement;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// Names a security domain by an LSID whose key is a NameKey holding the domain name. The LSID
	/// text is kept, so Parse(x.ToString()) equals x; equality compares the parsed parts.
	/// </summary>
	[XmlType("SecurityDomainMoniker", Namespace="urn:www.lanlanex.com/Platform/Security/SecurityDomainMoniker/1.0")]
	[XmlRoot("SecurityDomainMoniker", Namespace="urn:www.lanlanex.com/Platform/Security/SecurityDomainMoniker/1.0", IsNullable=false)]
	[Serializable()]
	public class SecurityDomainMoniker
	{
		/// <summary>
		/// The moniker of the domain urn:www.lanlanex.com/platform/security/domain/invalid.
		/// </summary>
		public static readonly SecurityDomainMoniker Invalid = Parse(new LSID(
			Authority.LanlaNexAuthority,
			new SubAuthority(ApplicationDomain.LanlaNex, LanlaNex.Platform.Moniker.LSIDManagement.Application.Global, ApplicationInstance.Global, new ModulePath("Security")),
			new ConceptName("SecurityDomain"),
			LSID.KeyTypeName,
			Key.Create("urn:www.lanlanex.com/platform/security/domain/invalid")).ToString());

		private string moniker;

		public SecurityDomainMoniker()
		{
		}

		/// <summary>
		/// Throws UtilityException (FailedToParseLSID) for text that is not an LSID.
		/// </summary>
		public static SecurityDomainMoniker Parse(string moniker)
		{
			LSID.Parse(moniker);
			SecurityDomainMoniker securityDomainMoniker = new SecurityDomainMoniker();
			securityDomainMoniker.moniker = moniker;
			return securityDomainMoniker;
		}

		/// <summary>
		/// The LSID text, for XML serialization.
		/// </summary>
		[XmlText()]
		public string Moniker
		{
			get { return moniker; }
			set { moniker = value; }
		}

		/// <summary>
		/// A new LSID parsed from the moniker text.
		/// </summary>
		[XmlIgnore()]
		public LSID LSID
		{
			get { return LSID.Parse(moniker); }
		}

		/// <summary>
		/// True when both monikers name the same domain: their parsed LSIDs are equal.
		/// </summary>
		public bool CompareSecurityDomainMonikers(SecurityDomainMoniker other)
		{
			if ((object)other == null)
			{
				return false;
			}
			if (moniker == null || other.moniker == null)
			{
				return moniker == other.moniker;
			}
			return LSID == other.LSID;
		}

		public override string ToString()
		{
			return moniker;
		}

		public override bool Equals(object obj)
		{
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}
			return CompareSecurityDomainMonikers((SecurityDomainMoniker)obj);
		}

		public override int GetHashCode()
		{
			if (moniker == null)
			{
				return 0;
			}
			return LSID.GetHashCode();
		}
	}
}
