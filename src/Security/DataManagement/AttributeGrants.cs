using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using LanlaNex.Platform.Utility;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement {
	/// <summary>
	/// This is a convenience class for persisting Identity to SecurityAttribute grant relationships.
	/// </summary>
	
	[XmlTypeAttribute(Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrantManager/1.0")]
	[XmlRootAttribute(Namespace   = "urn:www.lanlanex.com/Platform/Security/AttributeGrantManager/1.0",ElementName="AttributeGrantContainer",IsNullable  = false)]	
	[XmlIncludeAttribute(typeof(IdentityAttributeGrantsContainer))]
	[XmlIncludeAttribute(typeof(ApplicationAttributeGrantsContainer))]
	[XmlIncludeAttribute(typeof(SecurityAttributeAttributeGrantsContainer))]	
	public abstract class AttributeGrantContainer : LanlaNex.Platform.Storage.IRelationshipContainer {
		#region fields
		/// <summary>
		/// Stays null until LastModified is set.
		/// </summary>
		private LanlaNex.Platform.Storage.ModificationInfo modificationInfo;
		#endregion fields

		#region constructors
		/// <summary>
		/// Creates an instance of an AttributeGrantContainer which is an abstract class.
		/// </summary>
		protected AttributeGrantContainer() {}
		#endregion constructors
		#region properties
		
		/// <summary>
		/// Retrieves the parent <see cref="LanlaNex.Platform.Storage.KeySet"/> for the subclass of IRelationshipContainer instance.
		/// </summary>
		[ XmlIgnore ]
		public abstract LanlaNex.Platform.Storage.KeySet ParentKey{
			get;
		}
		
		/// <summary>
		/// Retrieves the child <see cref="LanlaNex.Platform.Storage.KeySet"/> for the subclass of IRelationshipContainer instance.
		/// </summary>
		[ XmlIgnore ]
		public abstract LanlaNex.Platform.Storage.KeySet[] ChildKeys{
			get;
		}
		
		/// <summary>
		/// Returns the table name of the container.
		/// </summary>
		public string ContainerType{
			get { 
				// A whole new data set is built on each read just to get the table name; every
				// container type reports the AttributeGrants table.
				SecurityDataSet securityDataSet = 	new SecurityDataSet();
				return securityDataSet.AttributeGrants.TableName;
			}
		}

		/// <summary>
		/// The last time that this container was modified in place.
		/// </summary>
		public LanlaNex.Platform.Storage.ModificationInfo LastModified{
			get { return modificationInfo; }
			set { modificationInfo = value; }
		}
		#endregion properties
	}

	/// <summary>
	/// A convenience class for persisting Identity to SecurityDomain to SecurityAttribute grant
	/// relationships, based on complete objects.
	/// </summary>
	public class IdentityDomainAttributeGrantsContainer : AttributeGrantContainer {
		#region fields
		/// <summary>
		/// The identity parent in the SecurityAttribute -&gt; Identity relationship.
		/// </summary>
		public IdentityIdKey IdentityKey;
		/// <summary>
		/// The SecurityDomainMoniker parent in the SecurityAttribute -&gt; Identity relationship.
		/// </summary>
		public SecurityDomainMoniker SecurityDomainMoniker;
		/// <summary>
		/// The collection of children in the SecurityAttribute -&gt; Identity relationship.
		/// </summary>
		public AttributeGrant[] AttributeGrants;
		#endregion
		#region properties

		/// <summary>
		/// Retrieves the <see cref="KeySet"/> for the parent of the 
		/// SecurityAttribute -&gt; Identity relationship.
		/// </summary>
		public override KeySet ParentKey {
			get {
				// The parent key pairs the identity key with a key made from the domain moniker,
				// in that order.
				return new KeySet( new BaseKey[] { IdentityKey, SecurityDomainMonikerKey.Create( SecurityDomainMoniker ) } );
			}
		}

		/// <summary>
		/// Retrieves the <see cref="KeySet"/> for the children of the 
		/// SecurityAttribute -&gt; Identity relationship.
		/// </summary>
		public override KeySet[] ChildKeys {
			get {
				// Throws if AttributeGrants has not been assigned; an empty array yields no child
				// keys.
				KeySet[] keySets = new KeySet[AttributeGrants.Length];
				for ( int i = 0; i < keySets.Length; i++ ) {
					// Each child key set holds the id key, name key and application name, in this
					// order; the order must match the other containers.
					keySets[i] = new KeySet( new BaseKey[] { 
						AttributeGrants[i].SecurityAttributeIdKey, 
						AttributeGrants[i].SecurityAttributeNameKey, 
						AttributeGrants[i].ApplicationName } );
				}
				return keySets;
			}
		}
		#endregion properties
		#region consturctors 
		/// <summary>
		/// This constructor initializes a new instance of IdentityDomainAttributeGrantsContainer.
		/// </summary>
		public IdentityDomainAttributeGrantsContainer() {}
		#endregion constructors
	}

	/// <summary>
	/// A convenience class for persisting Identity to SecurityDomain to SecurityAttribute grant
	/// relationships, based on keys only.
	/// </summary>
	public class IdentityDomainAttributeKeysContainer : AttributeGrantContainer {
		#region fields
		/// <summary>
		/// The identity parent in the SecurityAttribute -&gt; Identity relationship.
		/// </summary>
		public IdentityIdKey IdentityKey;
		/// <summary>
		/// The SecurityDomainMoniker parent in the SecurityAttribute -&gt; Identity relationship.
		/// </summary>
		public SecurityDomainMoniker SecurityDomainMoniker;
		/// <summary>
		/// The collection of children in the SecurityAttribute -&gt; Identity relationship.
		/// </summary>
		public SecurityAttributeKeySet[] SecurityAttributeKeySets;
		#endregion
		#region properties

		/// <summary>
		/// Retrieves the <see cref="KeySet"/> for the parent of the 
		/// SecurityAttribute -&gt; Identity relationship.
		/// </summary>
		public override KeySet ParentKey {
			get {
				return new KeySet( new BaseKey[] { IdentityKey, SecurityDomainMonikerKey.Create( SecurityDomainMoniker ) } );
			}
		}
		/// <summary>
		/// Retrieves the <see cref="KeySet"/> for the children of the 
		/// SecurityAttribute -&gt; Identity relationship.
		/// </summary>
		public override KeySet[] ChildKeys {
			get {
				// Throws if SecurityAttributeKeySets is null; null entries in it throw as well.
				KeySet[] keySets = new KeySet[SecurityAttributeKeySets.Length];
				for ( int i = 0; i < keySets.Length; i++ ) {
					keySets[i] = new KeySet( new BaseKey[] { 
						SecurityAttributeKeySets[i].SecurityAttributeIdKey, 
						SecurityAttributeKeySets[i].SecurityAttributeNameKey, 
						SecurityAttributeKeySets[i].ApplicationNameKey } );
				}
				return keySets;
			}
		}
		#endregion properties
		#region consturctors 
		/// <summary>
		/// This constructor initializes a new instance of IdentityDomainAttributeKeysContainer.
		/// </summary>
		public IdentityDomainAttributeKeysContainer() {}
		#endregion constructors
	}

	/// <summary>
	/// A convenience container for the set of keys of a security attribute.
	/// </summary>
	public class SecurityAttributeKeySet {
		#region fields
		/// <summary>
		/// Security attribute id key.
		/// </summary>
		public SecurityAttributeIdKey       SecurityAttributeIdKey;
		
		/// <summary>
		/// Security attribute name key.
		/// </summary>
		public SecurityAttributeNameKey SecurityAttributeNameKey;

		/// <summary>
		/// Application name key.
		/// </summary>
		public ApplicationNameKey ApplicationNameKey;
		#endregion fields
		#region constructors
		/// <summary>
		/// Initializes an empty instance of <see cref="SecurityAttributeKeySet"/>.
		/// </summary>
		public SecurityAttributeKeySet() { }

		/// <summary>
		/// Initializes an instance of <see cref="SecurityAttributeKeySet"/> that will not be null.
		/// </summary>
		/// <param name="idKey">The <see cref="LanlaNex.Platform.Security.DataManagement.SecurityAttributeIdKey"/> of this key set.</param>
		/// <param name="nameKey">The <see cref="LanlaNex.Platform.Security.DataManagement.SecurityAttributeNameKey"/> of this key set.</param>
		/// <param name="applicationNameKey">The <see cref="LanlaNex.Platform.Security.DataManagement.ApplicationNameKey"/> of this key set.</param>
		public SecurityAttributeKeySet( SecurityAttributeIdKey idKey, SecurityAttributeNameKey nameKey, ApplicationNameKey applicationNameKey ) {
			// No checks are made, so any of the three keys may be null.
			this.SecurityAttributeIdKey = idKey;
			this.SecurityAttributeNameKey = nameKey;
			this.ApplicationNameKey = applicationNameKey;
		}
		#endregion constructors
	}
}
