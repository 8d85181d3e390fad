using System.IO;
using System.Xml;
using System.Xml.Serialization;
using LanlaNex.Platform.Security.DataManagement;

namespace LanlaNex.Platform.Security.Client
{
    /// <summary>
    /// Defines the interface for an IPrincipalManager.
    /// <remarks>No code from clients should construct calls to this object.</remarks>
    /// </summary>
    [XmlType( "PrincipalManager", Namespace = "urn:www.lanlanex.com/Platform/Security/Principal/1.0" )]
    [XmlRoot( "PrincipalManager", Namespace = "urn:www.lanlanex.com/Platform/Security/Principal/1.0", IsNullable = false )]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "See Framework Design Guidelines standards.")]
    public interface IPrincipalManager
    {
        /// <summary>
        /// Retrieves a principal in this context given an authentication token and the population methods.
        /// </summary>
        /// <param name="token">Token describing the identity to query.</param>
        /// <param name="populationMethod">Specifies how the principal is populated.</param>
        /// <returns>A pricipal in this context.</returns>
        IPlatformPrincipal GetPrincipal(IToken token, PrincipalPopulationMethods populationMethod);

        /// <summary>
        /// Constructs a principal in this context from a security package.
        /// </summary>
        /// <param name="token">Token describing the identity to query.</param>
        /// <param name="securityPackage">A security package for the user.</param>
        /// <returns>A pricipal in this context.</returns>
        IPlatformPrincipal ConstructPrincipal(IToken token, SecurityPackage securityPackage);

        /// <summary>
        /// Determines whether this principal has the specified right or permission.
        /// </summary>
        /// <param name="principal">Principal (user).</param>
        /// <param name="securityDomain">Security domain key.</param>
        /// <param name="rightNameKey">Key that uniquely identifies the right.</param>
        /// <returns>true if this principal has the specified right; false if not.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", MessageId = "Security",Justification="It is called from code generation.")]
        bool HasRight(
            IPlatformPrincipal principal,
            SecurityDomainKey securityDomain,
            RightKey rightNameKey);

        /// <summary>
        /// Determines whether this principal has the specified right or permission.
        /// </summary>
        /// <param name="principal">Principal (user).</param>
        /// <param name="securityDomain">Security domain moniker.</param>
        /// <param name="rightNameKey">Key that uniquely identifies the right.</param>
        /// <returns>true if this principal has the specified right; false if not.</returns>
        bool HasRight(
            IPlatformPrincipal principal,
            SecurityDomainMoniker securityDomain,
            RightKey rightNameKey);

        /// <summary>
        /// Determines whether this principal has the specified right or permission.
        /// </summary>
        /// <param name="context">Authorization binding context (context object).</param>
        /// <param name="securityDomain">Security domain key.</param>
        /// <param name="rightNameKey">Key that uniquely identifies the right.</param>
        /// <returns>true if this principal has the specified right; false if not.</returns>
        bool HasRight(
            AuthorizationBindingContext context,
            SecurityDomainKey securityDomain,
            RightKey rightNameKey);

        /// <summary>
        /// Determines whether this principal has the specified right or permission.
        /// </summary>
        /// <param name="context">Authorization binding context (context object).</param>
        /// <param name="securityDomain">Security domain moniker.</param>
        /// <param name="rightNameKey">Key that uniquely identifies the right.</param>
        /// <returns>true if this principal has the specified right; false if not.</returns>
        bool HasRight(
            AuthorizationBindingContext context,
            SecurityDomainMoniker securityDomain,
            RightKey rightNameKey);

        /// <summary>
        /// Returns a list of rights in the specified security domain that 
        /// belongs to this principal.
        /// </summary>
        /// <param name="principal">Principal (user).</param>
        /// <param name="securityDomain">Security domain key.</param>
        Right[] GetRights(
            IPlatformPrincipal principal,
            SecurityDomainKey securityDomain);
        
        /// <summary>
        /// Returns a list of rights in the specified security domain that 
        /// belongs to this principal associated with the Authorization binding context.
        /// </summary>
        /// <param name="context">Authorization binding context (context object).</param>
        /// <param name="securityDomain">Security domain key.</param>
        Right[] GetRights(
            AuthorizationBindingContext context,
            SecurityDomainKey securityDomain);

        /// <summary>
        /// Converts a serialized security principal stream to a principal object.
        /// </summary>
        /// <param name="stream">Stream containing SecurityPackage xml.</param>
        /// <returns>IPrincipal representation of the xml.</returns>
        IPlatformPrincipal DeserializePrincipal(Stream stream);
        /// <summary>
        /// Converts a serialized security principal xml to a principal object.
        /// </summary>
        /// <param name="node">SecurityPackage node.</param>
        /// <returns>IPrincipal representation of the xml.</returns>
        IPlatformPrincipal DeserializePrincipal(XmlNode node);
        /// <summary>
        /// Coverts a principal into a serialized SecurityPackage stream.
        /// </summary>
        /// <param name="principal">Principal.</param>
        /// <returns>Stream containing the SecurityPackage xml.</returns>
        Stream SerializePrincipalToStream(IPlatformPrincipal principal);
        /// <summary>
        /// Converts a principal into a serialized SecurityPackage xml node.
        /// </summary>
        /// <param name="principal">Principal.</param>
        /// <returns>SecurityPackage node.</returns>
        XmlNode SerializePrincipalToXml(IPlatformPrincipal principal);
    }
}
