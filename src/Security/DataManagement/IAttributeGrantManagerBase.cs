namespace LanlaNex.Platform.Security.DataManagement
{
    using System;
    using System.Xml.Serialization;
    using LanlaNex.Platform.Storage;

    // <summary>
    // Defines the <see cref="IAttributeGrantManagerBase">AttributeGrantManagerBase</see> operations that are compatible for local and Web Services invocations
    // </summary>
    // <seealso cref="AttributeGrantManager" />
    [XmlRoot("AttributeGrantManagerBase", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrantManager/1.0", IsNullable = false)]
    [XmlType("AttributeGrantManagerBase", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrantManager/1.0")]
    public interface IAttributeGrantManagerBase
    {
       #region Core CRUD Operations

        #region Create

        /// <summary>
        /// Creates the specified <see cref="AttributeGrant">attributeGrant</see>.
        /// </summary>
        /// <param name="creationData">A <see cref="AttributeGrantCreationData">AttributeGrantCreationData</see> containing the data to create the <see cref="AttributeGrant">attributeGrant</see>.</param>
        /// <returns>The created <see cref="AttributeGrant">attributeGrant</see>.</returns>
        /// <exception cref="ArgumentNullException">If creationData is null.</exception>
        AttributeGrant CreateAttributeGrant(AttributeGrantCreationData creationData);

        /// <summary>
        /// Create a list of <see cref="AttributeGrant">attributeGrant</see> objects.
        /// </summary>
        /// <param name="creationDataList">A list of AttributeGrantCreationData objects to create <see cref="AttributeGrant">attributeGrant</see>s from.</param>
        /// <returns>An array list of <see cref="AttributeGrant">attributeGrant</see> object that were created.</returns>
        /// <exception cref="ArgumentNullException">If creationDataList is null or if it contains a null.</exception>
        AttributeGrant[] CreateAttributeGrantList(AttributeGrantCreationData[] creationDataList);

        #endregion

        #region Read

        /// <summary>
        /// Gets the specified <see cref="AttributeGrant">attributeGrant</see>.
        /// </summary>
        /// <param name="key">The <see cref="AttributeGrantKey">key</see> of the <see cref="AttributeGrant">attributeGrant</see> to retrieve.</param>
        /// <returns>The <see cref="AttributeGrant">attributeGrant</see> specified by the key.</returns>
        /// <exception cref="ArgumentNullException">If key is null or if it contains a null</exception>
        /// <exception cref="EntityNotFoundException">If AttributeGrant specified by the key is not found</exception>
        AttributeGrant GetAttributeGrant(AttributeGrantKey key);

        /// <summary>
        /// Gets a list of <see cref="AttributeGrant"/>(s) associated with the list of <see cref="AttributeGrantKey"/>(s).
        /// </summary>
        /// <param name="keyList">An array of <see cref="AttributeGrantKey"/>(s) containing the keys of the <see cref="AttributeGrant"/>(s) to get.</param>
        /// <returns>An array of <see cref="AttributeGrant"/>(s).</returns>
        /// <exception cref="ArgumentNullException">If keyList is null or if it contains a null.</exception>
        /// <exception cref="EntityNotFoundException">If any key in the list is not found.</exception>
        AttributeGrant[] GetAttributeGrantList(AttributeGrantKey[] keyList);

        /// <summary>
        /// Gets a list of <see cref="AttributeGrantKey">keys</see> to retrieve attribute grants by identity
        /// </summary>
        /// <param name="key">A <see cref="IdentityKey">key</see> of a specific <see cref="Identity">identity</see>.</param>
        /// <returns>List of <see cref="AttributeGrantKey">keys</see> of a specific <see cref="Identity">identity</see> in the Attribute Grant table.</returns>
        /// <exception cref="ArgumentNullException">If key is null.</exception>
        AttributeGrantKey[] GetAttributeGrantKeysByIdentity(IdentityKey key);
        
        /// <summary>
        /// Gets a list of <see cref="AttributeGrant">attribute grants</see> by identity
        /// </summary>
        /// <param name="key">A <see cref="IdentityKey">key</see> of a specific <see cref="Identity">identity</see>.</param>
        /// <returns>List of <see cref="AttributeGrant">attributeGrants</see> of a specific <see cref="Identity">identity</see> in the Attribute Grant table.</returns>
        /// <exception cref="ArgumentNullException">If key is null.</exception>
        AttributeGrant[] GetAttributeGrantByIdentity(IdentityKey key);

        /// <summary>
        /// Gets an <see cref="AttributeGrant">attributeGrant</see> container by an <see cref="Identity">identity</see>
        /// </summary>
        /// <param name="key">A <see cref="IdentityKey">key</see> of a specific <see cref="Identity">identity</see>.</param>
        /// <returns>An AttributeGrant container containing a list of <see cref="AttributeGrant">attributeGrants</see> in one container.</returns>
        /// <exception cref="ArgumentNullException">If key is null.</exception>
        IdentityAttributeGrantsContainer GetContainerOfAttributeGrantsByIdentity(IdentityKey key);
       
        /// <summary>
        /// Gets a list of <see cref="AttributeGrantKey">keys</see> of a specific <see cref="SecurityAttribute">security attribute</see> in the AttributeGrant table.
        /// </summary>
        /// <param name="key">A <see cref="SecurityAttributeKey">key</see> of a specific <see cref="SecurityAttribute">security attribute</see>.</param>
        /// <returns>List of <see cref="AttributeGrantKey">keys</see> of a specific <see cref="SecurityAttribute">security attribute</see> in the AttributeGrant table.</returns>
        /// <exception cref="ArgumentNullException">If key is null.</exception>
        AttributeGrantKey[] GetAttributeGrantKeysBySecurityAttribute(SecurityAttributeKey key);
        
        /// <summary>
        /// Gets a list of <see cref="AttributeGrant">AttributeGrant</see>s by <see cref="SecurityAttribute">security attribute</see>
        /// </summary>
        /// <param name="key">A <see cref="SecurityAttributeKey">key</see> of a specific security attribute</param>
        /// <returns>A list of AttributeGrants associated with the given security attribute key parameter</returns>
        /// <exception cref="ArgumentNullException">If key is null.</exception>
        AttributeGrant[] GetAttributeGrantBySecurityAttribute(SecurityAttributeKey key);

        /// <summary>
        ///  Gets an <see cref="AttributeGrant">AttributeGrant</see> container by an <see cref="SecurityAttribute">security attribute</see>
        /// </summary>
        /// <param name="key">A <see cref="SecurityAttributeKey">key</see> of a specific security attribute</param>
        /// <returns>An AttributeGrant container containing a list of AttributeGrants</returns>
        /// <exception cref="ArgumentNullException">If key is null.</exception>
        SecurityAttributeAttributeGrantsContainer GetContainerOfAttributeGrantsBySecurityAttribute(SecurityAttributeKey key);
       
        /// <summary>
        /// Gets a list of <see cref="AttributeGrantKey"/>(s) of a specific <see cref="Application"/> in the Attribute Grant table.
        /// </summary>
        /// <param name="key">A key of a specific Application.</param>
        /// <returns>List of <see cref="AttributeGrantKey"/>(s) of a specific <see cref="Application"/> in the Attribute Grant table.</returns>
        /// <exception cref="ArgumentNullException">If key is null.</exception>
        AttributeGrantKey[] GetAttributeGrantKeysByApplication(ApplicationKey key);
        
        /// <summary>
        /// Gets a list of <see cref="AttributeGrant">attribute Grants</see> by an <see cref="Application">application</see>
        /// </summary>
        /// <param name="key">A <see cref="ApplicationKey">key</see> of a Application</param>
        /// <returns>A list of Attribute Grants associated with the given Application key parameter</returns>
        /// <exception cref="ArgumentNullException">If key is null.</exception>
        AttributeGrant[] GetAttributeGrantByApplication(ApplicationKey key);

        /// <summary>
        /// Gets an <see cref="AttributeGrant">AttributeGrant container</see> by an Application
        /// </summary>
        /// <param name="key">A <see cref="ApplicationKey">key</see> of a Application</param>
        /// <returns>A AttributeGrant container containing a list of Attribute Grants</returns>
        /// <exception cref="ArgumentNullException">If key is null.</exception>
        ApplicationAttributeGrantsContainer GetContainerOfAttributeGrantsByApplication(ApplicationKey key);

        /// <summary>
        /// Gets a list of all <see cref="AttributeGrantKey">keys</see> in the system.
        /// </summary>
        /// <returns>A list of all <see cref="AttributeGrantKey">keys</see> in the system.</returns>
        AttributeGrantKey[] GetAllAttributeGrantKeys();
        
        /// <summary>
        /// Gets a list of all <see cref="AttributeGrant">attributeGrants</see> in the system.
        /// </summary>
        /// <returns>A list of all <see cref="AttributeGrant">attributeGrants</see> in the system.</returns>
        AttributeGrant[] GetAllAttributeGrants();

        #endregion

        #region Delete

        #region Delete By Id

        /// <summary>
        /// Deletes the specified <see cref="AttributeGrant">attributeGrant</see>.
        /// </summary>
        /// <param name="key">The <see cref="AttributeGrantKey">key</see> of the attribute grant to delete.</param>
        /// <exception cref="ArgumentNullException">If key is null.</exception>
        /// <exception cref="EntityNotFoundException">If AttributeGrant specified by the key is not found</exception>
        void DeleteAttributeGrant(AttributeGrantKey key);

        /// <summary>
        /// Deletes the list of specified <see cref="AttributeGrant">attributeGrants</see>.
        /// </summary>
        /// <param name="keyList">The list of <see cref="AttributeGrantKey">keys</see> of the attribute grants to delete.</param>
        /// <exception cref="ArgumentNullException">If keyList is null or if it contains a null.</exception>
        /// <exception cref="EntityNotFoundException">If any key in the list is not found.</exception>
        void DeleteAttributeGrantList(AttributeGrantKey[] keyList);

        #endregion
        
        #region Delete With Concurrency Check
        /// <summary>
        /// Attempts to delete an attribute grant from the table, checking for concurrent modification
        /// before performing the operation.  If the row in the database has a different timestamp from the one in the
        /// deleted dataset, no operation will be performed, and the status will be returned as 
        /// <see cref="F:ConcurrencyCheckStatusType.DifferentTimestamps" />.
        /// If no row with the same key is found in the database, no operation will be performed, and
        /// the status will be returned as <see cref="F:ConcurrencyCheckStatusType.RowNotFound" />.
        /// </summary>
        /// <param name="key">The <see cref="AttributeGrantKey">key</see> of the attribute grant to delete.</param>
        /// <exception cref="ArgumentNullException">if key is null.</exception>
        ConcurrentUpdateResult DeleteAttributeGrantWithConcurrencyCheck(AttributeGrantKey key);
        
        /// <summary>
        /// Attempts to delete a list of attribute grant from the table, checking for concurrent modification
        /// before performing the operation.  If the row in the database has a different timestamp from the one in the
        /// deleted dataset, no operation will be performed, and the status will be returned as 
        /// <see cref="F:ConcurrencyCheckStatusType.DifferentTimestamps" />.
        /// If no row with the same key is found in the database, no operation will be performed, and
        /// the status will be returned as <see cref="F:ConcurrencyCheckStatusType.RowNotFound" />.
        /// </summary>
        /// <param name="keyList">The list of <see cref="AttributeGrantKey">keys</see> of the attribute grants to delete.</param>
        /// <exception cref="ArgumentNullException">if keyList is null.</exception>
        ConcurrentUpdateListResult DeleteAttributeGrantListWithConcurrencyCheck(AttributeGrantKey[] keyList);
        #endregion

        #region Delete by Identity
        /// <summary>
        /// Deletes the <see cref="AttributeGrant">attributeGrant</see> that match the specified <see cref="Identity">identity</see> key.
        /// </summary>
        /// <param name="key">The <see cref="IdentityKey">key</see> of the <see cref="Identity">identity</see> specifying the AttributeGrant to delete.</param>
        /// <exception cref="ArgumentNullException">If key is null.</exception>
        void DeleteAttributeGrantByIdentity(IdentityKey key);

        /// <summary>
        /// Deletes the <see cref="AttributeGrant"/>(s) that match the specified list of <see cref="IdentityKey"/>(s).
        /// </summary>
        /// <param name="keyList">An array of <see cref="IdentityKey"/>(s) containing the keys of the <see cref="Identity"/>(s) specifying the AttributeGrant(s) to delete.</param>
        /// <exception cref="ArgumentNullException">If keyList is null or if it contains a null.</exception>
        /// <exception cref="EntityNotFoundException">If any key in the list is not found.</exception>
        void DeleteAttributeGrantByIdentityList(IdentityKey[] keyList);

        #endregion

        #region Delete by Security Attribute

        /// <summary>
        /// Deletes the list of <see cref="AttributeGrant">attributeGrants</see> that match the specified <see cref="SecurityAttribute">security attribute</see>.
        /// </summary>
        /// <param name="key">The <see cref="SecurityAttributeKey">key</see> of the <see cref="SecurityAttribute">security attribute</see> specifying the AttributeGrant to delete.</param>
        /// <exception cref="ArgumentNullException">If key is null.</exception>
        void DeleteAttributeGrantBySecurityAttribute(SecurityAttributeKey key);

        /// <summary>
        /// Deletes the list of <see cref="SecurityAttributeKey">security attribute keys</see> that match the specified <see cref="SecurityAttribute"/>(s).
        /// </summary>
        /// <param name="keyList">An array of <see cref="SecurityAttributeKey"/>(s) containing the keys of the <see cref="SecurityAttribute"/>(s) specifying the AttributeGrant(s) to delete.</param>
        /// <exception cref="ArgumentNullException">If key is null.</exception>
        void DeleteAttributeGrantBySecurityAttributeList(SecurityAttributeKey[] keyList);

        #endregion

        #region Delete by Application

        /// <summary>
        /// Deletes the list of <see cref="AttributeGrant">attributeGrants</see> that match the specified <see cref="Application">application</see>.
        /// </summary>
        /// <param name="key">The <see cref="ApplicationKey">key</see> of the <see cref="Application">application</see> specifying the AttributeGrant to delete.</param>
        /// <exception cref="ArgumentNullException">If key is null.</exception>
        void DeleteAttributeGrantByApplication(ApplicationKey key);

        /// <summary>
        /// Deletes the list of <see cref="AttributeGrant">attributeGrants</see> that match the specified list of <see cref="Application">application</see>(s).
        /// </summary>
        /// <param name="keyList">The list of <see cref="ApplicationKey">key</see> of the <see cref="Application">application</see> specifying the AttributeGrant to delete.</param>
        /// <exception cref="ArgumentNullException">If keyList is null.</exception>
        void DeleteAttributeGrantByApplicationList(ApplicationKey[] keyList);

        #endregion

        /// <summary>
        /// Deletes all <see cref="AttributeGrant">attributeGrants</see>.
        /// </summary>
        void DeleteAllAttributeGrants();

        #endregion

        #endregion
       
        #region Does Exist

        /// <summary>
        /// Test if an attributegrant with unique (alternate) key exist or not
        /// </summary>
        /// <param name="identityIdKey">The id of an identity.</param>
        /// <param name="securityAttributeIdKey">The id of the security attribute.</param>
        /// <param name="securityAttributeNameKey">The security attribute's AttributeName.</param>
        /// <param name="securityDomainMoniker">The domain name.</param>
        /// <param name="applicationNameKey">The application name.</param>
        /// <returns>True if the attributegrant exist otherwise false.</returns>
        bool DoesAttributeGrantExistByAlternateKey(IdentityIdKey identityIdKey, SecurityAttributeIdKey securityAttributeIdKey, SecurityAttributeNameKey securityAttributeNameKey , SecurityDomainMoniker securityDomainMoniker, ApplicationNameKey applicationNameKey);

        /// <summary>
        /// Verifies the <see cref="AttributeGrant">attributeGrant</see> specified by the <see cref="AttributeGrantKey">key</see> exists.
        /// </summary>
        /// <param name="key">An <see cref="AttributeGrantKey">key</see> specifying the attribute grant to test.</param>
        /// <returns>True if the AttributeGrant exist otherwise false.</returns>
        /// <exception cref="ArgumentNullException">If key is null.</exception>
        bool DoesAttributeGrantExist(AttributeGrantKey key);

        /// <summary>
        /// Verifies a list of <see cref="AttributeGrant">attributeGrants</see> specified by a list of <see cref="AttributeGrantKey">key</see>(s) exist.
        /// </summary>
        /// <param name="keyList">A list of <see cref="AttributeGrantKey">key</see>(s) containing keys specifying the attribute grant to test.</param>
        /// <returns>True if the AttributeGrant exist otherwise false.</returns>
        /// <exception cref="ArgumentNullException">If keyList is null or if it contains a null.</exception>
        bool[] DoesAttributeGrantListExist(AttributeGrantKey[] keyList);
       #endregion
    }
}
