using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using LanlaNex.Platform.Utility;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// This class will be the sub-set of parameters that are necessary to create an AttributeGrant that will/could survive
	/// a call like JalveRoClient.CreateAttributeGrant.  The derived class AttributeGrant will actually be the created form of the 
	/// AttributeGrantCreationData.
	/// </summary>
    [XmlRoot(ElementName = "AttributeGrantCreationData", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrant/1.0", IsNullable = false)]
	[XmlType(TypeName = "AttributeGrantCreationData", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrant/1.0")]
	[XmlInclude(typeof(AttributeGrant))]
    [ConceptName("AttributeGrant"),SubAuthorityModuleAttribute("Security")]
    [Serializable]
	public class AttributeGrantCreationData
	{
        /// <summary>
        /// Default constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public AttributeGrantCreationData()
		{
            // Each instance gets its own detached table; NewRow creates a row that is never added
            // to it, so it holds values only for this object.
            table = new SecurityModelDataSet.AttributeGrantsDataTable();
            row = (SecurityModelDataSet.AttributeGrantRow)table.NewRow();
       }
        /// <summary>
        /// This constructor takes a {@link IdentityIdKey IdentityIdKey}, {@link SecurityAttributeIdKey SecurityAttributeIdKey},
        /// {@link SecurityAttributeNameKey SecurityAttributeNameKey}, {@link SecurityDomainMoniker SecurityDomainMoniker},
        /// and {@link ApplicationNameKey ApplicationNameKey}.
        /// </summary>
        /// <param name="identityKey">Identity Identification Key</param>
        /// <param name="securityAttributeIdKey">SecurityAttribute Identification Key</param>
        /// <param name="securityAttributeName">SecurityAttributeName Identification Key</param>
        /// <param name="domainMoniker">The Security Domain the grant is intended for.</param>
        /// <param name="applicationName">The Application name for the grant</param>
        public AttributeGrantCreationData(
            IdentityIdKey identityKey,
            SecurityAttributeIdKey securityAttributeIdKey,
            SecurityAttributeNameKey securityAttributeName,
            SecurityDomainMoniker domainMoniker,
			ApplicationNameKey applicationName
			)
		{
            // The row is built as in the default constructor and then filled directly; none of the
            // arguments may be null or this throws.
            table = new SecurityModelDataSet.AttributeGrantsDataTable();
            row = (SecurityModelDataSet.AttributeGrantRow)table.NewRow();
            row.ApplicationName = applicationName.Name;
            row.AttributeId = securityAttributeIdKey.Id.ToString();
            // The attribute name key is spread over three columns (name, namespace, value) that
            // SecurityAttributeNameKey reads back only when all three are set.
            row.AttributeName = securityAttributeName.Type.Name;
            row.AttributeNamespace = securityAttributeName.Type.Namespace;
            row.AttributeValue = securityAttributeName.Value;
            // The moniker is stored as text; the getter turns it back with
            // SecurityDomainMoniker.Parse, so ToString and Parse must round-trip.
            row.DomainMoniker = domainMoniker.ToString();
            row.IdentityId = identityKey.Id.ToString();
    }

        /// <summary>
        /// An alias for the {@link ApplicationNameKey ApplicationNameKey} of this Grant.
        /// </summary>
        public ApplicationNameKey ApplicationMoniker
        {
            // ApplicationMoniker and ApplicationKey both forward to ApplicationName and share one
            // column.
            get
            {
                return ApplicationName;
            }
            set
            {
                ApplicationName = value;
            }
        }
        /// <summary>
        /// The {@link ApplicationNameKey ApplicationNameKey} of the SecurityAttributePackage that is applicable for this Grant.
        /// </summary>
        public ApplicationNameKey ApplicationName
        {
            get
            {
                // A null column gives a key with an empty name rather than null.
                if (!row.IsNull(table.ApplicationNameColumn.ColumnName))
                {
                    return new ApplicationNameKey(row.ApplicationName);
                }
                else
                    return new ApplicationNameKey("");
            }
            set
            {
                row.ApplicationName = value.Name;
            }
        }


        /// <summary>
        /// The {@link ApplicationNameKey ApplicationNameKey} of the SecurityAttributePackage that is applicable for this Grant.
        /// </summary>
        public ApplicationNameKey ApplicationKey
        {
            get
            {
                return ApplicationName;
            }
            set
            {
                ApplicationName = value;
            }
        }
        /// <summary>
        /// The {@link SecurityAttributeNameKey SecurityAttributeNameKey} key the SecurityAttributePackage that is applicable for this Grant.
        /// </summary>
        public SecurityAttributeNameKey SecurityAttributeNameKey
        {
            get
            {
                // If any one of the three columns is null, the result is a key with empty strings,
                // even when the other two are set.
                if ((!row.IsNull(table.AttributeNameColumn.ColumnName)) &&
                    (!row.IsNull(table.AttributeNamespaceColumn.ColumnName)) &&
					(!row.IsNull(table.AttributeValueColumn.ColumnName)))
                {
                    return new SecurityAttributeNameKey(
                        new AttributeType(row.AttributeName, row.AttributeNamespace),
						row.AttributeValue);
                }
                else
                    return new SecurityAttributeNameKey(new AttributeType("", ""), "");
            }
            // The setter writes all three columns, so partial keys from it can still arise only
            // through null parts in value.
            set
            {
                row.AttributeName = value.Type.Name;
                row.AttributeValue = value.Value;
                row.AttributeNamespace = value.Type.Namespace;
            }
		}


        /// <summary>
        /// An alias for the {@link SecurityAttributeNameKey SecurityAttributeNameKey} of this Grant.
        /// </summary>
        public SecurityAttributeNameKey SecurityAttributeKey
        {
            get
            {
                return SecurityAttributeNameKey;
            }
            set
            {
                SecurityAttributeNameKey = value;
            }
		}

        /// <summary>
        /// The {@link SecurityAttributeIdKey SecurityAttributeIdKey} key to the AttributeGrant's SecurityAttribute.
        /// </summary>
        public SecurityAttributeIdKey SecurityAttributeIdKey
        {
            get
            {
                // An unset id reads as a key over Guid.Empty; a set value that is not Guid text
                // throws here.
                if ((!row.IsNull(table.AttributeIdColumn.ColumnName)))
                {
                    return new SecurityAttributeIdKey(new Guid(row.AttributeId));
                }
                else
                    return new SecurityAttributeIdKey(Guid.Empty);
            }
            set
            {
                row.AttributeId = value.Id.ToString();
            }
        }


        /// <summary>
        /// The {@link IdentityIdKey IdentityIdKey} to the AttributeGrant's Identity.
        /// </summary>
        public IdentityIdKey IdentityKey
        {
            get
            {
                if ((!row.IsNull(table.IdentityIdColumn.ColumnName)))
                {
                    return new IdentityIdKey(new Guid(row.IdentityId));
                }
                else
                    return new IdentityIdKey(Guid.Empty);
            }
            set
            {
                row.IdentityId = value.Id.ToString();
            }
		}
		
		/// <summary>
        /// The {@link SecurityDomainMoniker SecurityDomainMoniker} to the AttributeGrant's SecurityDomain.  Use on CreateAttributeGrant.
        /// </summary>
        [XmlElement("SecurityDomainMoniker", typeof(SecurityDomainMoniker), Namespace = "urn:www.lanlanex.com/Platform/Security/SecurityDomainMoniker/1.0")]
		public SecurityDomainMoniker SecurityDomainMoniker
		{
			get
			{
				// An unset column yields SecurityDomainMoniker.Invalid instead of null.
				if ((!row.IsNull(table.DomainMonikerColumn.ColumnName)))
				{
					return SecurityDomainMoniker.Parse(row.DomainMoniker);
				}
                else
                    return SecurityDomainMoniker.Invalid;
            }
			set
			{
				row.DomainMoniker = value.ToString();
			}
		}
		
        /// <summary>
        /// Provides serialziation helper access to the underlying row object.
        /// </summary>
        [XmlIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SecurityModelDataSet.AttributeGrantRow Row
        {
            // Exposes the live row, so writes through it change this grant directly.
            get
            {
                return row;
            }
        }

        /// <summary>
        /// An internal, serialization friendly table to hold attribute grant data.
        /// </summary>
        [NonSerializedAttribute]
        private SecurityModelDataSet.AttributeGrantsDataTable table;

        /// <summary>
        /// An internal, serialization friendly attribute grant row to hold 
        /// information about the grant.
        /// </summary>
        [NonSerializedAttribute]
        protected internal SecurityModelDataSet.AttributeGrantRow row; 

        private object[] values;

        [OnSerializing]
        private void OnSerializing(StreamingContext context)
        {
            values = row.ItemArray;
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            table = new SecurityModelDataSet.AttributeGrantsDataTable();
            row = (SecurityModelDataSet.AttributeGrantRow)table.NewRow();
            row.ItemArray = values;
        }
    }

    /// <summary>
    /// This class represents am existing AttributeGrant.  A grant is a demarcation of what securityAttributes are in place
    /// for grantsProperty -> securityAttributes for a partcilar granteeProperty
    /// </summary>
    [XmlRoot(ElementName = "AttributeGrant", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrant/1.0", IsNullable = false)]
    [XmlType(TypeName = "AttributeGrant", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrant/1.0")]
    [Serializable]
    public class AttributeGrant : AttributeGrantCreationData
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public AttributeGrant()
        {
       }

        /// <summary>
        /// Reconstructing Constructor used by business layer to construct you.
        /// </summary>
        /// <param name="row">Table row supplied by business level.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public AttributeGrant(SecurityModelDataSet.AttributeGrantRow row)
        {
            // table is not set on this path, so the getters that use table.xxxColumn throw
            // NullReferenceException here; AttributeGrantIdKey avoids this by reaching the table
            // through row.Table.
            this.row = row;
        }

        /// <summary>
        /// This constructor takes an {@link AttributeGrantIdKey AttributeGrantIdKey}, an {@link IdentityIdKey IdentityKey}, a 
        /// {@link SecurityAttributeIdKey SecurityAttributeIdKey} and a {@link SecurityDomainMoniker SecurityDomainMoniker}.  This constructor
        /// is used when creating a new AttributeGrant from the client.
        /// </summary>
        /// <param name="id">The AttributeGrantIdKey of this object</param>
        /// <param name="identityKey">The IdentityIdKey of this object</param>
        /// <param name="attributeIdKey">The SecurityAttributeIdKey of this object</param>
        /// <param name="securityDomain">The SecurityDomainMoniker of this object</param>
        public AttributeGrant
            (
            AttributeGrantIdKey id,
            IdentityIdKey identityKey,
            SecurityAttributeIdKey attributeIdKey,
			SecurityAttributeNameKey attributeNameKey,
            SecurityDomainMoniker securityDomain,
			ApplicationNameKey applicationNameKey
		   )
            : base(identityKey, attributeIdKey, attributeNameKey, securityDomain, applicationNameKey)
        {
            // The base constructor already created and filled the row; only the grant id is added
            // here.
            row.AttributeGrantId = id.Id.ToString();
        }

        /// <summary>
        /// The {@link AttributeGrantIdKey AttributeGrantIdKey} of this primary business object.
        /// </summary>
        public AttributeGrantIdKey AttributeGrantIdKey
        {
            get
            {
                // The table is taken from row.Table, so this works for rows supplied through the
                // row constructor too.
                if ((!row.IsNull(((SecurityModelDataSet.AttributeGrantsDataTable)row.Table).AttributeGrantIdColumn.ColumnName)))
                {
                    return (AttributeGrantIdKey)AttributeGrantKey.Create(new Guid(row.AttributeGrantId));
                }
                else
                    return (AttributeGrantIdKey)AttributeGrantKey.Create(Guid.Empty);
            }
            set
            {
                row.AttributeGrantId = value.Id.ToString();
            }
        }

        /// <summary>
        /// The {@link AttributeGrantKey AttributeGrantKey} of this primary business object.
        /// </summary>
        public AttributeGrantKey AttributeGrantKey
        {
            get
            {
                return AttributeGrantIdKey;
            }
        }

        /// <summary>
        /// This method derives a hash code for the object instance.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode()
        {
            // Only the grant id is hashed; every field that Equals compares must match, so equal
            // grants have equal ids and hash alike.
            return AttributeGrantIdKey.GetHashCode();
        }

        /// <summary>
        /// Checks to see if this instance is meaningfully equal to another AttributeGrant instance.
        /// </summary>
        /// <param name="obj">Object to be compared to.</param>
        /// <returns>True if they are equal, otherwise false</returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Exact type match, so a subclass never equals an AttributeGrant.
            if (this.GetType() != obj.GetType())
            {
                return false;
            }
            AttributeGrant externalAttributeGrant = (AttributeGrant)obj;
            // Application name is not compared, so two grants differing only there count as equal.
            if (!this.IdentityKey.Equals(externalAttributeGrant.IdentityKey))
            {
                return false;
            }
            if (!this.AttributeGrantIdKey.Equals(externalAttributeGrant.AttributeGrantIdKey))
            {
                return false;
            }
            if (!this.AttributeGrantKey.Equals(externalAttributeGrant.AttributeGrantKey))
            {
                return false;
            }
            if (!this.SecurityAttributeIdKey.Equals(externalAttributeGrant.SecurityAttributeIdKey))
            {
                return false;
            }
            if (!this.SecurityAttributeNameKey.Equals(externalAttributeGrant.SecurityAttributeNameKey))
            {
                return false;
            }
            if (!this.SecurityDomainMoniker.Equals(externalAttributeGrant.SecurityDomainMoniker))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Strongly types 2 objects for equality comparison.
        /// </summary>
        /// <param name="o1">An AttributeGrant object.</param>
        /// <param name="o2">A secondary AttributeGrant bojject to be compared to.</param>
        /// <returns>True if they are equal, otherwise false.</returns>
        public static bool operator ==(AttributeGrant o1, AttributeGrant o2)
        {
            return (object.Equals(o1, o2));
        }

        /// <summary>
        /// Strongly types 2 objects for in-equality comparison.
        /// </summary>
        /// <param name="o1">An AttributeGrant object.</param>
        /// <param name="o2">A secondary AttributeGrant bojject to be compared to.</param>
        /// <returns>True if they are not equal, otherwise false.</returns>
        public static bool operator !=(AttributeGrant o1, AttributeGrant o2)
        {
            // object.Equals handles nulls on either side, so two null grants are equal.
            return (!object.Equals(o1, o2));
        }
    }
}
