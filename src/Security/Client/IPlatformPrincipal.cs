using System;
using System.IO;
using System.Diagnostics.CodeAnalysis;
using System.Security.Principal;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using LanlaNex.Platform.Storage;
using LanlaNex.Platform.Security.DataManagement;

namespace LanlaNex.Platform.Security.Client
{
    /// <summary>
    /// Interface to manipulate an authenticated user.
    /// <remarks>No code from clients should ever construct a principal.
	/// This object should only be constructed by the framework.</remarks>
    /// </summary>
    /// 
    [XmlRoot("PlatformPrincipal", Namespace="urn:www.lanlanex.com/Platform/Security/Principal/1.0", IsNullable=false)]
    [XmlType("PlatformPrincipal", Namespace="urn:www.lanlanex.com/Platform/Security/Principal/1.0")]
    [SuppressMessage( "Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "See Framework Design Guidelines standards." )]
    public interface IPlatformPrincipal : IPrincipal, ISerializable
    {
        #region Methods on this Principal
        /// <summary>
        /// Returns a list of known attributes for a given specified domain..
        /// </summary>
        /// <param name="domain">The known domain to build the list from.</param>
        /// <returns>A list of applicable attributes.</returns>
        SecurityAttribute[] GetAttributes(
            SecurityDomainKey domain);
        
        /// <summary>
        /// Returns a list of known attributes for a given specified domain..
        /// </summary>
        /// <param name="domain">The known domain to build the list from.</param>
        /// <returns>A list of applicable attributes.</returns>
        SecurityAttribute[] GetAttributes(
            SecurityDomainMoniker domain);
        #endregion

        #region Attributes

        /// <summary>
        /// The delegate user's Identity.
        /// </summary>
        Identity PlatformIdentity { get; }

        /// <summary>
        /// The identity name used as a key.
        /// </summary>
        IdentityNameKey IdentityNameKey { get; }

        /// <summary>
        /// Returns the level to which this principal is loaded.
        /// </summary>
        PrincipalLoadState LoadState { get; }
        /// <summary>
        /// Returns full Right objects for a domain key; the name and Id collections below answer
        /// the same question in lighter forms, and each comes with both a key and a moniker
        /// overload. Only this member has no moniker form, so a caller holding just a moniker must
        /// use the collections or resolve a key first. The principal already carries its rights per
        /// domain, so these calls answer from its loaded state, which LoadState above reports, and
        /// a principal loaded only partly may yield fewer rights than the full user holds.
        /// SecurityToken has a setter, so the token this principal reports can be replaced after
        /// construction; this contract never ties the new token back to the identity. Serialization
        /// exists both as a stream and as an XmlNode of the same SecurityPackage xml. The profile,
        /// custom property and credential members are read-only and scoped to the current singleton
        /// context, so the same identity in another context can give other values.
        /// </summary>
        Right[] GetRights( SecurityDomainKey domain );
        /// <summary>
        /// Returns a list of the names of the rights in the specified domain that
        /// belongs to this security principal.
        /// </summary>
        /// <param name="domain">The security domain.</param>
        /// <returns>Collection of rights that belong to this security principal.</returns>
        RightNameCollection GetRightNameCollection(
            SecurityDomainKey domain);
        /// <summary>
        /// Returns a list of the names of the rights in the specified domain that
        /// belongs to this security principal.
        /// </summary>
        /// <param name="domain">The security domain.</param>
        /// <returns>Collection of rights that belong to this security principal.</returns>
        RightNameCollection GetRightNameCollection(
            SecurityDomainMoniker domain);
        /// <summary>
        /// Returns a list of the Id's of the rights in the specified domain that
        /// belongs to this security principal.
        /// </summary>
        /// <param name="domain">The security domain.</param>
        /// <returns>Collection of rights that belong to this security principal.</returns>
        RightIdCollection GetRightIdCollection(
            SecurityDomainKey domain);
        /// <summary>
        /// Returns a list of the Id's of the rights in the specified domain that
        /// belongs to this security principal.
        /// </summary>
        /// <param name="domain">The security domain.</param>
        /// <returns>Collection of rights that belong to this security principal.</returns>
        RightIdCollection GetRightIdCollection(
            SecurityDomainMoniker domain);


        /// <summary>
        /// List of groups this principal belongs to across all domains.
        /// </summary>
        Group[] Groups { get; }

        /// <summary>
        /// The token used to authenticate this Principal.
        /// </summary>
        IToken SecurityToken { get; set; }

        /// <summary>
        /// Serializes this object to a stream.
        /// </summary>
        /// <returns>Stream containing SecurityPackage xml.</returns>
        Stream SerializeToStream();
		/// <summary>
		/// Serializes this object to a SecurityPackage xml.
		/// </summary>
		/// <returns>SecurityPackage xml node.</returns>
		XmlNode SerializeToXml();
        /// <summary>
        /// A standard profile for this identity in the current singleton context.
        /// </summary>
        StandardProfile StandardProfile { get; }
        /// <summary>
        /// A custom list of properties for this identity in the current singleton context.
        /// </summary>
        CustomProfileProperty[] CustomProfileProperties { get; }
        /// <summary>
        /// List of non-rights attribute grants to this user.
        /// </summary>
        AttributeGrant[] AttributeGrants { get; }
		/// <summary>
		/// A credential for this identity in the current singleton context.
		/// </summary>
		Credential Credential { get; }
		/// <summary>
		/// Type of the identity (user or foreign).
		/// </summary>
		Identity.EntityType IdentityType { get; }
        #endregion
    }
}
