using System;
using System.Collections;

using LanlaNex.Platform.Utility;
using LanlaNex.Platform.Security.Exceptions.Messages;
using LanlaNex.Platform.Moniker.LSIDManagement;
using LanlaNex.Platform.Security.Exceptions;
using LanlaNex.Platform.Security.Client;

using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// Holds all data required to create a security index entry within the
	/// security repository as a new object.
	/// </summary>
	/// <seealso cref="System.Runtime.Serialization.ISerializable"/>
	[Serializable()]
	[SubAuthorityModule("Security")]
	[ConceptName("SecurityPackage")]
	[XmlType("SecurityPackage", Namespace="urn:www.lanlanex.com/Platform/Security/SecurityPackage/1.0")]
	[XmlRoot("SecurityPackage", Namespace="urn:www.lanlanex.com/Platform/Security/SecurityPackage/1.0", IsNullable=false)]
	public class SecurityPackage : System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// If set to true, calls to set readonly properties fail.
        /// </summary>
        private bool throwExceptionOnSetReadOnlyProperties;

        /// <summary>
        /// The SecurityIdentityPackage holds all identity, stratum, membership.
        /// </summary>
        private SecurityIdentityPackage securityIdentityPackage;

        /// <summary>
        /// The SecurityAttributePackage holds all information regarding what
        /// attributes for what uri exist, for what domains. 
        /// </summary>
        private SecurityAttributePackage[] securityAttributePackages;

        /// <summary>
        /// This is the origional SecurityAttribute definition or domain no.
        /// <c>securityAttributes[3].uri == "a1234"</c>. Must be kept for 
        /// compatability reasons.
        /// </summary>
        private SecurityAttribute[] securityAttributes;

        /// <summary>
        /// Alternate methods for retrieving list of rights per domain.
        /// </summary>
        private Hashtable domainRightMappings = null;

        /// <summary>
        /// Raw array kept alongside the hashtable built from it; the setter rebuilds the hashtable
        /// whenever this array is replaced.
        /// </summary>
        private SecurityDomainRightMapping[] securityDomainRightMappings = null;

        /// <summary>
        /// List of all possible Rights
        /// </summary>
        private Right[] rights = null;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public SecurityPackage() { }

        /// <summary>
        /// Create a new instance of SecurityPackage.
        /// </summary>
        /// <param name="securityIdentityPackage">
        /// specification of all identity based information - identities, memberships 
        /// and strata.  SecurityIdentityPackage object.
        /// </param>
        /// <param name="securityAttributePackages">
        /// specification of all attribute based URI's;  array of SecurityAttributePackage.
        /// </param>
        public SecurityPackage(
            SecurityAttribute[] securityAttributes,
            SecurityIdentityPackage securityIdentityPackage,
            SecurityAttributePackage[] securityAttributePackages,
            SecurityDomainRightMapping[] securityDomainRightMappings
            )
        {
            ParameterValidator.VerifyNonNull(securityIdentityPackage);

            this.securityAttributePackages = securityAttributePackages;
            this.securityIdentityPackage = securityIdentityPackage;
            this.securityAttributes = securityAttributes;
            this.securityDomainRightMappings = securityDomainRightMappings;
            // Builds the lookup table from the mappings before the read-only flag is set. A
            // duplicate domain moniker string makes Hashtable.Add throw, so the constructor fails.
            RefreshDomainRightMappings();

            // Set last so the constructor's own assignments go through. After this, the
            // SecurityAttributePackages and SecurityAttributes setters throw. The parameterless
            // constructor leaves it false so XML deserialization can fill them.
            this.throwExceptionOnSetReadOnlyProperties = true;
        }

        /// <summary>
        /// Get the SecurityIdentityPackage object associated with this package.
        /// </summary>
        public SecurityIdentityPackage SecurityIdentityPackage
        {
            get { return this.securityIdentityPackage; }
            set { this.securityIdentityPackage = value; }
        }

        /// <summary>
        /// Obtain the array of SecurityAttributePackage's which define all uri based
        /// attributes involved in this SecurityPackage.
        /// </summary>
        public SecurityAttributePackage[] SecurityAttributePackages
        {
            get 
            { 
                return this.securityAttributePackages; 
            }
            set 
            {
                if ( this.throwExceptionOnSetReadOnlyProperties )
                { 
                    throw new SecurityException( SecurityExceptionMessages.Strings.READONLY_PROPERTIES ); 
                }
                this.securityAttributePackages = value; 
            }
        }

        /// <summary>
        /// Obtain the array of SecurityAttribute's which define all old style uri 
        /// attributes involved in this SecurityPackage.
        /// </summary>
        public SecurityAttribute[] SecurityAttributes
        {
            get 
            { 
                return this.securityAttributes; 
            }
            set
            {
                if ( this.throwExceptionOnSetReadOnlyProperties )
                { 
                    throw new SecurityException( SecurityExceptionMessages.Strings.READONLY_PROPERTIES ); 
                }
                this.securityAttributes = value; 
            }
        }

        /// <summary>
        /// SecurityRights associated with a particular SecurityDomain for
        /// example: XXX_10_ROLE_DOMAIN, XXX_10_REGION, 
        /// XXX_10_SITE, XXX_10_INSTANCE, XXX_10_CLASS.
        /// </summary>
        public SecurityDomainRightMapping[] SecurityDomainRightMappings
        {
            get { return this.securityDomainRightMappings; }
            set 
            {
                this.securityDomainRightMappings = value;
                // When the new value is null the hashtable is cleared, so lookups return null.
                RefreshDomainRightMappings();
            }
        }

        /// <summary>
        /// Get rights associated with a domain moniker contained in this package.
        /// 
        /// All identities are granted rights through the SecurityDomain 'ALL'
        /// </summary>
        /// <param name="domainMoniker">Security Domain moniker</param>
        /// <returns>rights associated with the security domain</returns>
        public Right[] GetRightsForSecurityDomain( SecurityDomainMoniker domainMoniker )
        {
            ParameterValidator.VerifyNonNull( domainMoniker );

            // Null means no mappings were ever supplied, which is different from a domain that
            // maps to no rights.
            if ( this.domainRightMappings == null )
            {
                return null;
            }

            // The key is cast straight to NameKey, so a moniker whose LSID key is another key type
            // throws InvalidCastException here.
            if ( ( ( NameKey )domainMoniker.LSID.Key ).Name != (string) SecurityDomain.All )
            {
                // return rights specifically associated with the security domain.
                return ( Right[] )this.domainRightMappings[ domainMoniker.ToString() ];
            }
            else
            {
                // return all the rights associated with the special 'ALL' security domain

                RightIdCollection allRights = new RightIdCollection();
                IDictionaryEnumerator itor = this.domainRightMappings.GetEnumerator();
                while ( itor.MoveNext() )
                {
                    // Every stored key is parsed back into a moniker so it can be matched against
                    // the 'ALL' moniker, not by string equality. This parse relies on ToString
                    // output round-tripping.
                    SecurityDomainMoniker smoniker = 
                        SecurityDomainMoniker.Parse( itor.Key.ToString() );
                    // Entries whose rights array is null are skipped rather than added.
                    if ( smoniker.CompareSecurityDomainMonikers( domainMoniker ) && itor.Value != null )
                    {
                        allRights.AddRights( (Right[]) itor.Value );
                    }
                }
                return allRights.Rights;
            }
        }

        /// <summary>
        /// Get the Right objects contained in SecurityAttributePackages
        /// </summary>
        public Right[] Rights
        {
            get
            {
                // The flattened list is cached on first read and not rebuilt later. Packages
                // changed afterwards are not reflected unless Rights is set to null.
                if ( this.rights == null )
                {
                    ArrayList rights = new ArrayList();

                    if ( this.SecurityAttributePackages != null )
                    {
                        foreach ( SecurityAttributePackage sap in this.SecurityAttributePackages )
                        {
                            if ( sap.Rights != null )
                            {
                                foreach ( Right right in sap.Rights )
                                {
                                    rights.Add( right );
                                }
                            }
                        }
                    }

                    // With no packages, or none holding rights, the result is an empty array, not
                    // null.
                    this.rights = new Right[ rights.Count ];
                    rights.CopyTo( this.rights );
                }

                return this.rights;
            }
            set { this.rights = value; }
        }

        /// <summary>
        /// Refresh the domain rights.
        /// </summary>
        private void RefreshDomainRightMappings()
        {
            if ( this.securityDomainRightMappings != null )
            {
                // A fresh table replaces the old one, so stale domains from a previous array do
                // not linger.
                this.domainRightMappings = new Hashtable();
                foreach ( SecurityDomainRightMapping mapping in securityDomainRightMappings )
                {
                    this.domainRightMappings.Add(
                        mapping.SecurityDomainMoniker.ToString(),
                        mapping.Rights );
                }
            }
            else
            {
                this.domainRightMappings = null;
            }
        }

        // ISerializable methods
        /// <summary>
        /// The constructor will be invoked during deserialization
        /// </summary>
        /// <param name="info"> The SerializationInfo instance</param>
        /// <param name="context">  The StreamingContext object</param>
        protected SecurityPackage(SerializationInfo info, StreamingContext context)
        {
            // Cached rights and the read-only flag come back as null/false; the domain right
            // lookup table is rebuilt from the mappings.
            securityIdentityPackage = (SecurityIdentityPackage)info.GetValue("securityIdentityPackage", typeof(SecurityIdentityPackage));
            securityAttributePackages = (SecurityAttributePackage[])info.GetValue("securityAttributePackages", typeof(SecurityAttributePackage[]));
            securityAttributes = (SecurityAttribute[])info.GetValue("securityAttributes", typeof(SecurityAttribute[]));
            securityDomainRightMappings = (SecurityDomainRightMapping[])info.GetValue("securityDomainRightMappings", typeof(SecurityDomainRightMapping[]));
            RefreshDomainRightMappings();
        }

        /// <summary>
        /// This method will be invoked during serialization
        /// </summary>
        /// <param name="info">  The SerializationInfo instance </param>
        /// <param name="context"> The StreamingContext object</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Keys must match the names read in the deserialization constructor exactly.
            info.AddValue("securityIdentityPackage", this.securityIdentityPackage);
            info.AddValue("securityAttributePackages", this.securityAttributePackages);
            info.AddValue("securityAttributes", this.securityAttributes);
            info.AddValue("securityDomainRightMappings", this.securityDomainRightMappings);
        }
	}
}
