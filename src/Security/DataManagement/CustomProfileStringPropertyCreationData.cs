namespace LanlaNex.Platform.Security.DataManagement {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using LanlaNex.Platform.Utility;
    using System.ComponentModel;


    /// <summary>
    /// <p>Container for string properties associated with an identity.</p>
    /// </summary>
    [XmlTypeAttribute(TypeName="CustomProfileStringPropertyCreationData", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfileStringProperty/1.0")]
    [XmlRootAttribute("CustomProfileStringPropertyCreationData", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfileStringProperty/1.0", IsNullable=false)]
    [SubAuthorityModuleAttribute("Security")]
    [ConceptNameAttribute("CustomProfileStringProperty")]
    [Serializable()]
    public class CustomProfileStringPropertyCreationData : CustomProfilePropertyCreationData {
        
        /// <summary>
        /// <p>Constructor that takes a <see cref="LanlaNex.Platform.Security.DataManagement.IdentityIdKey">IdentityIdKey</see> and a string containing the property name.</p>
        /// </summary>
        public CustomProfileStringPropertyCreationData(IdentityIdKey identityIdKey, string propertyName) : 
                base(identityIdKey, propertyName)  {
        }
        
        /// <summary>
        /// <p>Intended for internal use only.</p>
        /// </summary>
        public CustomProfileStringPropertyCreationData(SecurityModelDataSet.CustomProfilePropertyRow row) : base(row)  {
        }

        /// <summary>
        /// <p>Intended for internal use only.</p>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CustomProfileStringPropertyCreationData() {
        }
        
        /// <summary>
        /// <p>Constructor that takes a <see cref="LanlaNex.Platform.Security.DataManagement.IdentityIdKey">IdentityIdKey</see>, a string containing the property name and a string value.</p>
        /// </summary>
        public CustomProfileStringPropertyCreationData(IdentityIdKey identityIdKey, string propertyName, string propertyValue) : 
                base(identityIdKey, propertyName)  {
            // Written straight to the row, with no null-to-empty mapping.
            row.TextValue = propertyValue;
        }

        /// <summary>
        /// <p>Get or set the Custom Profile PropertyValue (string).</p>
        /// </summary>
        [XmlAttributeAttribute()]
        public string PropertyValue {
            get {
                // A null text column reads as an empty string, so an empty value and a missing
                // value look the same.
                if (row.IsNull(this.table.TextValueColumn.ColumnName)) {
                    return "";
                }
                else {
                    return row.TextValue;
                }
            }
            set {
                // A null value may be refused by the typed row setter, depending on how the column
                // is defined.
                row.TextValue = value;
            }
        }
    }
}
