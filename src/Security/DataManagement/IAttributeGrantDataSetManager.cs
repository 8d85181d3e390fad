namespace LanlaNex.Platform.Security.DataManagement
{
    using System.Xml.Serialization;

    // <summary>
    // Defines the <see cref="IAttributeGrantDataSetManager">AttributeGrantDataSetManager</see> operations
    // </summary>
    [XmlRoot("AttributeGrantDataSetManager", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrantManager/1.0", IsNullable = false)]
    [XmlType("AttributeGrantDataSetManager", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrantManager/1.0")]
    public interface IAttributeGrantDataSetManager : IAttributeGrantDataSetManagerBase
    {
        /// <summary>
        /// Fills a <see cref="SecurityDataSet"/> with the identities granted the specified security attribute.
        /// </summary>
        SecurityDataSet FillIdentity(SecurityAttributeKey key);

        /// <summary>
        /// Fills a <see cref="SecurityDataSet"/> with the security attributes granted to the specified identity.
        /// </summary>
        SecurityDataSet FillSecurityAttribute(IdentityKey key);

        /// <summary>
        /// Fills a <see cref="SecurityDataSet"/> with the security attributes granted to the specified identity within a security domain.
        /// </summary>
        SecurityDataSet FillSecurityAttribute(IdentityKey identityKey, SecurityDomainMoniker securityDomainMoniker);

        /// <summary>
        /// Fills a <see cref="SecurityDataSet"/> with the attribute grants of the specified identity within a security domain.
        /// </summary>
        SecurityDataSet FillAttributeGrant(IdentityKey identityKey, SecurityDomainMoniker securityDomainMoniker);

        /// <summary>
        /// Fills a <see cref="SecurityDataSet"/> with the attribute grants of the specified security attribute within a security domain.
        /// </summary>
        SecurityDataSet FillAttributeGrant(SecurityAttributeKey securityAttributeKey, SecurityDomainMoniker securityDomainMoniker);

        /// <summary>
        /// Fills a <see cref="SecurityDataSet"/> with the identities granted the specified security attribute within a security domain.
        /// </summary>
        SecurityDataSet FillIdentity(SecurityAttributeKey securityAttributeKey, SecurityDomainMoniker securityDomainMoniker);

        /// <summary>
        /// Fills the given <see cref="SecurityDataSet"/> with the identities granted the specified security attribute.
        /// </summary>
        void FillIdentity(SecurityAttributeKey key, ref SecurityDataSet dataSet);

        /// <summary>
        /// Fills the given <see cref="SecurityDataSet"/> with the security attributes granted to the specified identity.
        /// </summary>
        void FillSecurityAttribute(IdentityKey key, ref SecurityDataSet dataSet);

        /// <summary>
        /// Fills the given <see cref="SecurityDataSet"/> with the security attributes granted to the specified identity within a security domain.
        /// </summary>
        void FillSecurityAttribute(IdentityKey identityKey, SecurityDomainMoniker securityDomainMoniker, ref SecurityDataSet dataSet);

        /// <summary>
        /// Fills the given <see cref="SecurityDataSet"/> with the attribute grants of the specified identity within a security domain.
        /// </summary>
        void FillAttributeGrant(IdentityKey identityKey, SecurityDomainMoniker securityDomainMoniker, ref SecurityDataSet dataSet);

        /// <summary>
        /// Fills the given <see cref="SecurityDataSet"/> with the attribute grants of the specified security attribute within a security domain.
        /// </summary>
        void FillAttributeGrant(SecurityAttributeKey securityAttributeKey, SecurityDomainMoniker securityDomainMoniker, ref SecurityDataSet dataSet);

        /// <summary>
        /// Fills the given <see cref="SecurityDataSet"/> with the identities granted the specified security attribute within a security domain.
        /// </summary>
        void FillIdentity(SecurityAttributeKey securityAttributeKey, SecurityDomainMoniker securityDomainMoniker, ref SecurityDataSet dataSet);

        /// <summary>
        /// Fills a <see cref="SecurityDataSet"/> with the attribute grants of a security domain.
        /// </summary>
        SecurityDataSet FillAttributeGrant(SecurityDomainMoniker securityDomainMoniker);

        /// <summary>
        /// Fills the given <see cref="SecurityDataSet"/> with the attribute grants of a security domain.
        /// </summary>
        void FillAttributeGrant(SecurityDomainMoniker securityDomainMoniker, ref SecurityDataSet dataSet);
    }
}
