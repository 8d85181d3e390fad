namespace LanlaNex.Platform.Security.DataManagement {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System;
    using LanlaNex.Platform.Utility;
    using LanlaNex.Platform.Storage;
    
    /// <summary>
    /// <p>Container for string properties associated with an identity.</p>
    /// </summary>
    [XmlTypeAttribute(TypeName="CustomProfileStringProperty", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfileStringProperty/1.0")]
    [XmlRootAttribute("CustomProfileStringProperty", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfileStringProperty/1.0", IsNullable=false)]
    [SubAuthorityModuleAttribute("Security")]
    [ConceptNameAttribute("CustomProfileStringProperty")]
    [Serializable()]
    public class CustomProfileStringProperty : CustomProfileProperty {
        /// <summary>
        /// Owns the row that the base class reads through its row property; it must be set before
        /// any base member touches the row.
        /// </summary>
        private CustomProfileStringPropertyCreationData customProfileStringPropertyCreationData;

        /// <summary>
        /// <p>Intended for internal use only.</p>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CustomProfileStringProperty() {
            // Parameterless path used by XML deserialization; it creates a fresh detached row so
            // the property setters have somewhere to write.
            this.customProfileStringPropertyCreationData = new CustomProfileStringPropertyCreationData();
        }
        
        /// <summary>
        /// <p>Intended for internal use only.</p>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CustomProfileStringProperty(SecurityModelDataSet.CustomProfilePropertyRow row) {
            // Wraps an existing row from a loaded table, so writes go straight to that table.
            this.customProfileStringPropertyCreationData = new CustomProfileStringPropertyCreationData(row);
        }
        
        /// <summary>
        /// <p>Constructor that takes a <see cref="LanlaNex.Platform.Security.DataManagement.CustomProfilePropertyIdKey">CustomPropertyIdKey</see>, <see cref="LanlaNex.Platform.Security.DataManagement.IdentityIdKey">IdentityIdKey</see> and a string containing a property name.</p>
        /// </summary>
        public CustomProfileStringProperty(CustomProfilePropertyIdKey key, IdentityIdKey identityIdKey, string propertyName) {
            // The creation data must exist before the next line, since row resolves through it.
            this.customProfileStringPropertyCreationData = new CustomProfileStringPropertyCreationData(identityIdKey, propertyName);
            // Stores the property's own id in CustomProfileId, separate from the IdentityId set by
            // the creation data.
            row.CustomProfileId = key.Id.ToString();
        }
        
        /// <summary>
        /// <p>A <see cref="LanlaNex.Platform.Security.DataManagement.CustomProfileStringPropertyCreationData">CustomPropertyStringPropertyData</see> that contains all the properties associated with the custom profile string property.</p>
        /// </summary>
        public CustomProfileStringPropertyCreationData CustomProfileStringPropertyCreationData {
            get {
                return this.customProfileStringPropertyCreationData;
            }
        }

        /// <summary>
        /// <p>Get and Set method associated with the PropertyValue field. This field contains the value associated with the identity's property.</p>
        /// </summary>
        [XmlAttribute()]
        public string PropertyValue {
            get {
                // An unset text value reads as an empty string, never null.
                return this.customProfileStringPropertyCreationData.PropertyValue;
            }
            set {
                this.customProfileStringPropertyCreationData.PropertyValue = value;
            }
        }
        
        /// <summary>
        /// <p>Get and Set method associated with the PropertyName field. This field contains the name of the custom property associated with the identity.</p>
        /// </summary>
        [XmlAttribute()]
        public string PropertyName {
            get {
                return this.customProfileStringPropertyCreationData.PropertyName;
            }
            set {
                this.customProfileStringPropertyCreationData.PropertyName = value;
            }
        }
        
        /// <summary>
        /// <p>Get and Set method associated with the CustomPropertyIdentityNameKey property. This field contains key information to be identify the given key property.</p>
        /// </summary>
        public CustomProfilePropertyIdentityNameKey CustomProfilePropertyIdentityNameKey {
            get {
                // Builds a new key on every read, so changing the returned key does not change
                // this property.
                return new CustomProfilePropertyIdentityNameKey((IdentityKey) this.customProfileStringPropertyCreationData.IdentityIdKey, this.customProfileStringPropertyCreationData.PropertyName);
            }
            set {
                // The cast fails unless the key's identity is an IdentityIdKey.
                this.customProfileStringPropertyCreationData.IdentityIdKey = (IdentityIdKey) value.Identity;
                // Both parts of the name key are written, so this replaces the identity and the
                // name together.
                this.customProfileStringPropertyCreationData.PropertyName = value.PropertyName;
            }
        }
        
        /// <summary>
        /// <p>Get and Set method associated with the IdentityIdKey property. This field contains the IdentityIdKey information.</p>
        /// </summary>
        public IdentityIdKey CustomProfilePropertyIdentityIdKey {
            get {
                // Same value as the creation data's IdentityIdKey; a null column reads as a key
                // built from Guid.Empty.
                return this.customProfileStringPropertyCreationData.IdentityIdKey;
            }
            set {
                this.customProfileStringPropertyCreationData.IdentityIdKey = value;
            }
        }
    }
}
