namespace LanlaNex.Platform.Security.DataManagement {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System;
    using LanlaNex.Platform.Utility;
    using LanlaNex.Platform.Storage;
    using System.IO;
    
    /// <summary>
    /// <p>Container for binary content properties associated with an identity.</p>
    /// </summary>
    [XmlTypeAttribute(TypeName="CustomProfileStreamProperty", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfileStreamProperty/1.0")]
    [XmlRootAttribute("CustomProfileStreamProperty", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfileStreamProperty/1.0", IsNullable=false)]
    [SubAuthorityModuleAttribute("Security")]
    [ConceptNameAttribute("CustomProfileStreamProperty")]
    [Serializable()]
    public class CustomProfileStreamProperty : CustomProfileProperty {
        /// <summary>
        /// Owns the row used by the base class; it must be assigned before base members read the
        /// row.
        /// </summary>
        private CustomProfileStreamPropertyCreationData customProfileStreamPropertyCreationData;

        /// <summary>
        /// <p>Intended for internal use only.</p>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CustomProfileStreamProperty() {
            // Used when deserializing from XML; it gives the setters a fresh detached row.
            this.customProfileStreamPropertyCreationData = new CustomProfileStreamPropertyCreationData();
        }
        
        /// <summary>
        /// <p>Intended for internal use only.</p>
        /// </summary>
        public CustomProfileStreamProperty(SecurityModelDataSet.CustomProfilePropertyRow row) {
            // Binds to an existing row, so changes land in that row's table.
            this.customProfileStreamPropertyCreationData = new CustomProfileStreamPropertyCreationData(row);
        }
        
        /// <summary>
        /// <p>Constructor that takes a <see cref="LanlaNex.Platform.Security.DataManagement.CustomProfilePropertyIdKey">CustomPropertyIdKey</see>, <see cref="LanlaNex.Platform.Security.DataManagement.IdentityIdKey">IdentityIdKey</see> and a string containing a property name.</p>
        /// </summary>
        public CustomProfileStreamProperty(CustomProfilePropertyIdKey key, IdentityIdKey identityIdKey, string propertyName) {
            // Must run first, because the next line reaches the row through this field.
            this.customProfileStreamPropertyCreationData = new CustomProfileStreamPropertyCreationData(identityIdKey, propertyName);
            // The property id goes into CustomProfileId; the identity id was already stored by the
            // creation data.
            row.CustomProfileId = key.Id.ToString();
        }
        
        /// <summary>
        /// <p>A <see cref="LanlaNex.Platform.Security.DataManagement.CustomProfileStreamPropertyCreationData">CustomPropertyStreamPropertyData</see> that contains all the properties associated with the custom profile binary property.</p>
        /// </summary>
        public CustomProfileStreamPropertyCreationData CustomProfileStreamPropertyCreationData {
            get {
                return this.customProfileStreamPropertyCreationData;
            }
        }

        /// <summary>
        /// <p>Get and Set method associated with the PropertyValueRaw field. This field contains the value associated with the identity's property.</p>
        /// </summary>
        [XmlIgnoreAttribute()]
        public MemoryStream MemoryStream {
            get {
                // Each read makes a new MemoryStream over the stored bytes, or returns null when
                // no value is stored.
                return this.CustomProfileStreamPropertyCreationData.MemoryStream;
            } 
            set {
                // Copies the stream's whole buffer into the row; a null value throws.
                this.CustomProfileStreamPropertyCreationData.MemoryStream = value;
            }
        }

        /// <summary>
        /// <p>Get or set the content of this property as a stream.</p>
        /// </summary>
        [XmlIgnoreAttribute()]
        public Stream PropertyValue {
            get {
                // Hands out the same kind of fresh stream as MemoryStream; disposing it does not
                // affect the stored bytes.
                return this.customProfileStreamPropertyCreationData.PropertyValue;
            } 
            set {
                this.customProfileStreamPropertyCreationData.PropertyValue = value;
            }
        }
        
        /// <summary>
        /// <p>Get or set the content of this property.</p>
        /// </summary>
        [XmlAttributeAttribute("PropertyValue")]
        public byte[] PropertyValueRaw {
            get {
                // The bytes are serialized to XML under the attribute name PropertyValue, since
                // the Stream properties are ignored by XML.
                return this.customProfileStreamPropertyCreationData.PropertyValueRaw;
            }
            set {
                // Stores the given array itself, with no copy, so later edits to the array change
                // the value.
                this.customProfileStreamPropertyCreationData.PropertyValueRaw = value;
            }
        }
        
        /// <summary>
        /// <p>Get and Set method associated with the PropertyName field. This field contains the name of the custom property associated with the identity.</p>
        /// </summary>
        [XmlAttribute()]
        public string PropertyName {
            get {
                return this.customProfileStreamPropertyCreationData.PropertyName;
            }
            set {
                this.customProfileStreamPropertyCreationData.PropertyName = value;
            }
        }

        /// <summary>
        /// <p>Get and Set method associated with the CustomPropertyIdentityNameKey property. This field contains key information to be identify the given key property.</p>
        /// </summary>
        public CustomProfilePropertyIdentityNameKey CustomProfilePropertyIdentityNameKey {
            get {
                // A new key object is built on each read from the current identity and name.
                return new CustomProfilePropertyIdentityNameKey((IdentityKey) this.customProfileStreamPropertyCreationData.IdentityIdKey, this.customProfileStreamPropertyCreationData.PropertyName );
            }
            set {
                // The identity part must be an IdentityIdKey or the cast throws.
                this.customProfileStreamPropertyCreationData.IdentityIdKey = (IdentityIdKey) value.Identity;
                this.customProfileStreamPropertyCreationData.PropertyName = value.PropertyName;
            }
        }
    }
}
