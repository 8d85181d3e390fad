using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.Client
{
	/// <summary>
	/// The loading state of the principal instance. This affects how principal is 
	/// populated </summary>
    [Flags]
    public enum PrincipalLoadState
    {
        /// <summary>
        /// Principal is not loaded</summary>
        NotLoaded = 0x01,
        /// <summary>
        /// Only identity name is loaded</summary>
        IdentityNameOnly = 0x02,
        /// <summary>
        /// Both identity name and identity is loaded</summary>
        IdentityLoaded = 0x04,
        /// <summary>
        /// Both identity name, identity, and attributes are loaded </summary>
        AttributesLoaded = 0x08
    }

    // <summary>
    // Indicates whether groups, roles, configs ... attributes are provisioned through date script 
    // and immediately available for rule client initialization or provisioned through rule scripts
    // and only populated on first time client initialization
    // </summary>
    [XmlType("PlatformPrincipal", Namespace = "urn:www.lanlanex.com/Platform/Security/Principal/1.0")]
    [XmlRoot("PlatformPrincipal", Namespace = "urn:www.lanlanex.com/Platform/Security/Principal/1.0", IsNullable = false)]
    public enum PrincipalPopulationMethods
    {
        /// <summary>
        /// Principal object is constructed by calling all resolvers</summary>
        All = 0x00,
        /// <summary>
        /// Principal object componentes resolvers are calles on first use</summary>
        FirstUse = 0x01,
        /// <summary>
        /// Principal object componentes resolvers are calles on first use</summary>
        Lazy = 0x02,
    }

	/// <summary>
	/// An interface for providing a principal instance to other classes</summary>
    [XmlRoot("PrincipalProvider", Namespace = "urn:www.lanlanex.com/Platform/Security/Principal/1.0", IsNullable = false)]
    [XmlType("PrincipalProvider", Namespace = "urn:www.lanlanex.com/Platform/Security/Principal/1.0")]
    public interface IPrincipalProvider : IWindowsPrincipalProvider
    {
		/// <summary>
		/// Gets or sets the principal object</summary>
        IPlatformPrincipal Principal { get; set; }
    }
}
