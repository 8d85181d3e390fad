using System;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
    /// <summary>
    /// Container for custom property values associated with an identity.
    /// </summary>
    [XmlTypeAttribute(TypeName = "CustomProfilePropertyNameStringValuePair", Namespace = "urn:www.lanlanex.com/Platform/Security/CustomProfilePropertyNameStringValuePair/1.0")]
    [XmlRootAttribute("CustomProfilePropertyNameStringValuePair", Namespace = "urn:www.lanlanex.com/Platform/Security/CustomProfilePropertyNameStringValuePair/1.0", IsNullable = false)]
    [Serializable()]
    public class CustomProfilePropertyNameStringValuePair
    {
        /// <summary>
        /// Plain fields with no row behind them, so this pair is a detached copy of a name and
        /// value.
        /// </summary>
        string propertyName;
        string propertyValue;

        /// <summary>
        /// <p>Intended for internal use only.</p>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CustomProfilePropertyNameStringValuePair()
        {
        }

        /// <summary>
        /// <p>Constructor that takes a <see cref="propertyName"/> and <see cref="propertyValue"/>.</p>
        /// </summary>
        public CustomProfilePropertyNameStringValuePair(string propertyName, string propertyValue)
        {
            // Stored as given; null is kept and is not turned into an empty string.
            this.propertyName = propertyName;
            this.propertyValue = propertyValue;
        }
        /// <summary>
        /// <p>Get and Set method associated with the PropertyName field. This field contains the name of the custom property associated with the identity.</p>
        /// </summary>
        public string PropertyName
        {
            get
            {
                return propertyName;
            }
            set
            {
                propertyName = value;
            }
        }

        /// <summary>
        /// <p>Get and Set method associated with the PropertyValue field. This field contains the value of the custom property associated with the identity.</p>
        /// </summary>
        public string PropertyValue
        {
            get
            {
                return propertyValue;
            }
            set
            {
                propertyValue = value;
            }
        }

    }
}
