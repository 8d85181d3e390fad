namespace LanlaNex.Platform.Security.DataManagement
{
    using System;
    using System.Xml.Serialization;
    using LanlaNex.Platform.Storage;


    // <summary>
    // Defines the <see cref="IAttributeGrantManager">AttributeGrantManager</see> operations that are compatible for local and Web Services invocations.
    // </summary>
    // <seealso cref="AttributeGrantManager" />
    [XmlRoot("AttributeGrantManager", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrantManager/1.0", IsNullable = false)]
    [XmlType("AttributeGrantManager", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrantManager/1.0")]
    public interface IAttributeGrantManager : IAttributeGrantManagerBase
    {
        #region Methods

		#region Read

        /// <summary>
        /// Gets a list of <see cref="AttributeGrantKey">keys</see> of the specified <see cref="Identity">identity</see> in the Attribute Grant table. 
        /// </summary>
        /// <param name="identityKey">A <see cref="IdentityKey">key</see> of the identity.</param>
        /// <param name="securityDomain">A <see cref="SecurityDomainMoniker">SecurityDomainMoniker</see> to search in</param>
        /// <returns>List of <see cref="AttributeGrantKey">keys</see> of the specified <see cref="Identity">identity</see> in the Attribute Grant table.</returns>
        /// <exception cref="ArgumentNullException">If identityKey or securityDomain is null.</exception>
        AttributeGrantKey[]  GetAttributeGrantKeysByIdentityAndSecurityDomain(IdentityKey identityKey, SecurityDomainMoniker securityDomain);

        /// <summary>
        /// Gets a list of <see cref="AttributeGrant">AttributeGrant(s)</see> by <see cref="Identity">identity</see> and <see cref="SecurityDomain">security domain</see>.
        /// </summary>
        /// <param name="identityKey">A <see cref="IdentityKey">key</see> of the identity</param>
        /// <param name="securityDomain">A <see cref="SecurityDomainMoniker">SecurityDomainMoniker</see> to search in</param>
        /// <returns>A list of <see cref="AttributeGrant">AttributeGrant(s)</see> associated with the given <see cref="Identity">identity</see> and <see cref="SecurityDomain">security domain</see> parameters.</returns>
        /// <exception cref="ArgumentNullException">If identityKey or securityDomain is null.</exception>
        AttributeGrant[] GetAttributeGrantsByIdentityAndSecurityDomain(IdentityKey identityKey, SecurityDomainMoniker securityDomain);

        /// <summary>
        /// Gets a list of <see cref="SecurityAttributeKey">keys</see> of the specified <see cref="Identity">identity</see> in the Attribute Grant table.
        /// </summary>
        /// <param name="identityKey">A <see cref="IdentityKey">key</see> of the identity.</param>
        /// <param name="securityDomain">A <see cref="SecurityDomainMoniker">SecurityDomainMoniker</see> to search in</param>
        /// <returns>List of <see cref="SecurityAttributeKey">keys</see> of the specified <see cref="Identity">identity</see> in the Attribute Grant table.</returns>
        /// <exception cref="ArgumentNullException">If identityKey or securityDomain is null.</exception> 
        SecurityAttributeNameKey[] GetSecurityAttributeNameKeysByIdentityAndSecurityDomain(IdentityKey identityKey, SecurityDomainMoniker securityDomain);

        /// <summary>
        /// Gets a list of <see cref="SecurityAttributeKey">keys</see> of the specified <see cref="Identity">identity</see> in the Attribute Grant table.
        /// </summary>
        /// <param name="identityKey">A <see cref="IdentityKey">key</see> of the identity.</param>
        /// <param name="securityDomain">A <see cref="SecurityDomainMoniker">SecurityDomainMoniker</see> to search in</param>
        /// <returns>List of <see cref="SecurityAttributeKey">keys</see> of the specified <see cref="Identity">identity</see> in the Attribute Grant table.</returns>
        /// <exception cref="ArgumentNullException">If identityKey or securityDomain is null.</exception> 
        SecurityAttributeIdKey[] GetSecurityAttributeIdKeysByIdentityAndSecurityDomain(IdentityKey identityKey, SecurityDomainMoniker securityDomain);

        /// <summary>
        /// Gets a list of <see cref="AttributeGrantKey">keys</see> of a specified <see cref="SecurityAttribute">security attribute</see> in the AttributeGrant table.
        /// </summary>        
        /// <param name="attribute">A <see cref="SecurityAttributeKey">key</see> of the security attribute.</param>
        /// <param name="securityDomain">A <see cref="SecurityDomainMoniker">SecurityDomainMoniker</see> to search in</param>
        /// <returns>List of <see cref="AttributeGrantKey">keys</see> of the specified <see cref="SecurityAttribute">security attribute</see> in the AttributeGrant table.</returns>
        /// <exception cref="ArgumentNullException">If attribute or securityDomain is null.</exception>
        AttributeGrantKey[] GetAttributeGrantKeysBySecurityAttributeAndSecurityDomain(SecurityAttributeKey attribute, SecurityDomainMoniker securityDomain);

        /// <summary>
        /// Gets a list of <see cref="AttributeGrantKey"/>(s) by <see cref="Identity">Identity</see>, <see cref="SecurityAttribute">SecurityAttribute</see>, and <see cref="Application">Application</see>.
        /// </summary>
        /// <param name="identityKey">A <see cref="IdentityKey">key</see> of the <see cref="Identity">identity</see></param>
        /// <param name="securityAttributeKey">A <see cref="SecurityAttributeKey">key</see> of the <see cref="SecurityAttribute">security attribute</see></param>
        /// <param name="applicationKey">A <see cref="ApplicationKey">key</see> of the <see cref="Application">application</see></param>
        /// <returns>A list of <see cref="AttributeGrantKey"/>(s) associated with the given <see cref="Identity">identity</see>, <see cref="SecurityAttribute">security attribute</see>, and <see cref="Application">application</see> parameters.</returns>
        /// <exception cref="ArgumentNullException">If identityKey, securityAttributeKey or applicationKey is null.</exception>
        AttributeGrantKey[] GetAttributeGrantKeysByIdentityAndSecurityAttributeAndApplication(IdentityKey identityKey, SecurityAttributeKey securityAttributeKey, ApplicationKey applicationKey);

        /// <summary>
        /// Gets a list of <see cref="AttributeGrant">AttributeGrant(s)</see> by <see cref="Identity">Identity</see>, <see cref="SecurityAttribute">SecurityAttribute</see>, and <see cref="Application">Application</see>.
        /// </summary>
        /// <param name="identityKey">A <see cref="IdentityKey">key</see> of the <see cref="Identity">identity</see></param>
        /// <param name="securityAttributeKey">A <see cref="SecurityAttributeKey">key</see> of the <see cref="SecurityAttribute">security attribute</see></param>
        /// <param name="applicationKey">A <see cref="ApplicationKey">key</see> of the <see cref="Application">application</see></param>
        /// <returns>A list of <see cref="AttributeGrant">AttributeGrant(s)</see> associated with the given <see cref="Identity">identity</see>, <see cref="SecurityAttribute">security attribute</see>, and <see cref="Application">application</see> parameters.</returns>
        /// <exception cref="ArgumentNullException">If identityKey, securityAttributeKey or applicationKey is null.</exception>
        AttributeGrant[] GetAttributeGrantsByIdentityAndSecurityAttributeAndApplication(IdentityKey identityKey, SecurityAttributeKey securityAttributeKey, ApplicationKey applicationKey);


        /// <summary>
        /// Gets a list of <see cref="AttributeGrant"/>(s) associated with the security attribute and security domain
        /// </summary>
        /// <param name="attribute">A <see cref="SecurityAttributeKey">key</see> of security attribute</param>
        /// <param name="securityDomain">A <see cref="SecurityDomainMoniker">key</see> of security domain moniker</param>
        /// <returns>A list of <see cref="AttributeGrant"/>(s) associated with the given security attribute and security domain</returns>
        /// <exception cref="ArgumentNullException">If attribute or securityDomain is null.</exception>
        AttributeGrant[] GetAttributeGrantBySecurityAttributeAndSecurityDomain(SecurityAttributeKey attribute, SecurityDomainMoniker securityDomain);

        /// <summary>
        /// Gets a list of <see cref="IdentityKey">keys</see> of the <see cref="Identity">identity</see> 
        /// that have grant for the specified <see cref="SecurityAttribute">attribute</see> within the given 
        /// <see cref="SecurityDomain">security domain attribute</see>
        /// </summary>        
        /// <param name="attribute">A <see cref="SecurityAttributeKey">key</see> of the security attribute.</param>
        /// <param name="securityDomain">A <see cref="SecurityDomainMoniker">SecurityDomainMoniker</see> to search in</param>
        /// <returns>List of <see cref="AttributeGrantKey">keys</see> of the grants for the specified <see cref="SecurityAttribute">security attribute</see> in the AttributeGrant table.</returns>
        /// <exception cref="ArgumentNullException">If attribute or securityDomain is null.</exception>
        IdentityKey[] GetIdentityKeysBySecurityAttributeAndSecurityDomain(SecurityAttributeKey attribute, SecurityDomainMoniker securityDomain);

        /// <summary>
        /// Gets a list of <see cref="Identity">identities</see> that have grant for the specified
        /// <see cref="SecurityAttribute">security attribute</see> within the given 
        /// <see cref="SecurityDomain">security domain attribute</see>
        /// </summary>
        /// <param name="attribute">A <see cref="SecurityAttribute">security attribute</see> of the identity.</param>
        /// <param name="securityDomain">A <see cref="SecurityDomain">security domain</see> to search in</param>
        /// <returns>List of <see cref="Identity">Identities</see> of the grants for the specified <see cref="SecurityAttribute">security attribute</see> in the given <see cref="SecurityDomain">security domain</see>.</returns>
        /// <exception cref="ArgumentNullException">If attribute or securityDomain is null.</exception> 
        Identity[] GetIdentitysBySecurityAttributeAndSecurityDomain(SecurityAttributeKey attribute, SecurityDomainMoniker securityDomain);

        /// <summary>
        /// Gets a list of <see cref="IdentityKey">keys</see> of a specified <see cref="SecurityAttribute">security attribute</see> in the AttributeGrant table.
        /// </summary>
        /// <param name="key">A <see cref="SecurityAttributeKey">key</see> of the security attribute.</param>
        /// <returns>List of <see cref="IdentityKey">keys</see> of the specified <see cref="SecurityAttribute">security attribute</see> in the AttributeGrant table.</returns>
        /// <exception cref="ArgumentNullException">If key is null.</exception>
        IdentityKey[] GetIdentityKeysBySecurityAttribute(SecurityAttributeKey key);

        /// <summary>
        /// Gets a list of <see cref="Identity">Identity(s)</see> by <see cref="SecurityAttribute">SecurityAttribute</see>.
        /// </summary>
        /// <param name="key">A <see cref="SecurityAttributeKey">key</see> of the <see cref="SecurityAttribute">security attribute</see></param>
        /// <returns>A list of <see cref="Identity">Identity(s)</see> associated with the given <see cref="SecurityAttribute">security attribute</see> parameter.</returns>
        /// <exception cref="ArgumentNullException">If key is null.</exception>
        Identity[] GetIdentityBySecurityAttribute(SecurityAttributeKey key);

        /// <summary>
        /// Gets a list of <see cref="SecurityAttributeKey">keys</see> of an <see cref="Identity">identity</see> in the Attribute Grant table. 
        /// </summary>
        /// <param name="key">A <see cref="IdentityKey">key</see> of the identity.</param>
        /// <returns>List of <see cref="SecurityAttributeKey">keys</see> of an <see cref="Identity">identity</see> in the Attribute Grant table.</returns>
        /// <exception cref="ArgumentNullException">If key is null.</exception>
        SecurityAttributeIdKey[] GetSecurityAttributeIdKeysByIdentity(IdentityKey key);

        /// <summary>
        /// Gets a list of <see cref="SecurityAttributeKey">keys</see> of an <see cref="Identity">identity</see> in the Attribute Grant table. 
        /// </summary>
        /// <param name="key">A <see cref="IdentityKey">key</see> of the identity.</param>
        /// <returns>List of <see cref="SecurityAttributeKey">keys</see> of an <see cref="Identity">identity</see> in the Attribute Grant table.</returns>
        /// <exception cref="ArgumentNullException">If key is null.</exception>
        SecurityAttributeNameKey[] GetSecurityAttributeNameKeysByIdentity(IdentityKey key);

        /// <summary>
        /// Gets a list of <see cref="AttributeGrantKey">keys</see> for a give <see cref="SecurityDomain">SecurityDomain</see>
        /// </summary>
        /// <param name="securityDomainMoniker"><see cref="SecurityDomainMoniker">Moniker</see> for the SecurityDomain</param>
        /// <returns>A list of <see cref="AttributeGrantKey">key</see> for this <see cref="SecurityDomain">SecurityDomain</see></returns>
        AttributeGrantKey[] GetAttributeGrantKeysBySecurityDomain(SecurityDomainMoniker securityDomainMoniker);

        /// <summary>
        /// Gets a list of <see cref="AttributeGrant"/>(s) by <see cref="SecurityDomain">security domain</see>
        /// </summary>
        /// <param name="securityDomainMoniker"><see cref="SecurityDomainMoniker">Moniker</see> for the SecurityDomain</param>
        /// <returns>A list of <see cref="AttributeGrant"/>(s) associated with the given <see cref="SecurityDomain">security domain</see> parameters.</returns>
        AttributeGrant[] GetAttributeGrantBySecurityDomain(SecurityDomainMoniker securityDomainMoniker);

        /// <summary>
        /// Gets a list of <see cref="IdentityAttributeGrantsContainer"/>
        /// by <see cref="Identity">Identity</see> and <see cref="SecurityDomain">SecurityDomain</see>.
        /// </summary>
        /// <param name="identityIdKey">A <see cref="IdentityIdKey">static key</see> of the <see cref="Identity">identity</see></param>
        /// <param name="securityDomainMoniker">A <see cref="SecurityDomainMoniker">moniker</see> of the <see cref="SecurityDomain">security domain</see></param>
        /// <returns>A <see cref="IdentityAttributeGrantsContainer">container</see> of <see cref="AttributeGrant">AttributeGrant(s)</see> associated with the given <see cref="Identity">identity</see> and security domain parameters.</returns>
        IdentityDomainAttributeGrantsContainer GetGrantContainerByIdentityAndSecurityDomain(IdentityIdKey identityIdKey, SecurityDomainMoniker securityDomainMoniker);

        /// <summary>
        /// Gets a list of <see cref="SecurityAttributeKey"/>(s)
        /// by <see cref="Identity">Identity</see> and <see cref="SecurityDomain">SecurityDomain</see>.
        /// </summary>
        /// <param name="identityIdKey">A <see cref="IdentityIdKey">static key</see> of the <see cref="Identity">identity</see></param>
        /// <param name="securityDomainMoniker">A <see cref="SecurityDomainMoniker">moniker</see> of the <see cref="SecurityDomain">security domain</see></param>
        /// <returns>A <see cref="IdentityDomainAttributeKeysContainer">container</see> of <see cref="SecurityAttributeKey">key</see>(s) associated with the given <see cref="Identity">identity</see> and security domain parameters.</returns>
        IdentityDomainAttributeKeysContainer GetSecurityAttributeKeyContainerByIdentityAndSecurityDomain(IdentityIdKey identityIdKey, SecurityDomainMoniker securityDomainMoniker);

        #endregion

        #region Delete

        /// <summary>
        /// Delete all the grants assigned to the specified <see cref="SecurityDomainMoniker">Moniker</see>
        /// </summary>
        /// <param name="securityDomainMoniker">A <see cref="SecurityDomainMoniker">Moniker</see> of the <see cref="SecurityDomain">security domain</see></param>
		void DeleteAttributeGrantBySecurityDomain(SecurityDomainMoniker securityDomainMoniker);

        #region Delete With Concurrency Check
        /// <summary>
        /// Writes the grants in the container under the given concurrency mode. With forced mode
        /// the timestamp check is skipped; otherwise the result reports rows that were not found or
        /// had changed.
        /// </summary>
        ConcurrentUpdateResult Update(AttributeGrantContainer container,
                                         ConcurrencyModeType concurrencyMode);

        /// <summary>
        /// Deletes every grant under each listed security domain moniker. The shown contract gives
        /// no rule for a null list or a null entry.
        /// </summary>
        void DeleteAttributeGrantBySecurityDomainList(SecurityDomainMoniker[] securityDomainMonikerList);

        #endregion

        #endregion

        #region Update

        /// <summary>
        /// Delete all the grants assigned to a combination of Identity, AttributeGrant and Application
        /// Only one row in the database will match this criteria, as this is the key for an AttributeGrant.
        /// </summary>
        /// <param name="identityKey">A <see cref="IdentityKey">key</see> of the identity.</param>
        /// <param name="securityAttributeKey">A <see cref="SecurityAttributeKey">key</see> of the security Attribute.</param>
        /// <param name="applicationKey">A <see cref="ApplicationKey">Application</see> of the application</param>
        /// <exception cref="ArgumentNullException">If identityKey, securityAttributeKey or applicationKey is null.</exception>
        void DeleteAttributeGrantByIdentityAndSecurityAttributeAndApplication(IdentityKey identityKey, SecurityAttributeKey securityAttributeKey, ApplicationKey applicationKey);



		#endregion
	
        
        /// <summary>
        /// Invokes a call to rename a <see cref="SecurityAttribute">SecurityAttribute</see> over all the AttributeGrant rows
        /// </summary>
        /// <param name="securityAtribute">A <see cref="SecurityAttribute">SecurityAttribute</see> with the NEW NAME!</param>
        void RenameSecurityAttribute(SecurityAttribute securityAtribute);
                
        #endregion


    }
}
