namespace LanlaNex.Platform.Security.DataManagement
{
    /// <summary>
    /// Ways a certificate is mapped to an identity
    /// </summary>
    public enum CertificateMappingType
    {
        /// <summary>No mapping</summary>
        None = 0,
        /// <summary>An X.500 attribute maps to the identity</summary>
        X500AttributeToIdentity = 1,
        /// <summary>An X.500 attribute maps to a custom profile property</summary>
        X500AttributeToCustomProfileProperty = 2,
        /// <summary>The key identifier maps to a custom profile property</summary>
        KeyIdentifierToCustomProfileProperty = 3,
    }
}
