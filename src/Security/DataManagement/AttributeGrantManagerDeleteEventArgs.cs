/*
 * Event data for a delete notification: an event type string and the keys of the affected records.
 * Only the two-argument constructor sets the fields, and the parameterless one leaves EventType
 * and Keys null. Because the class is marked Serializable, both private fields are included when
 * an instance goes through binary serialization.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
    using System;
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute("AttributeGrantManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrantManager/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("AttributeGrantManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrantManager/1.0", IsNullable = false)]
    [Serializable()]
    public class AttributeGrantManagerDeleteEventArgs : EventArgs
    {
        private string eventType;
        private BaseKey[] keys;

        public AttributeGrantManagerDeleteEventArgs(string eventType, BaseKey[] keys)
        {
            this.eventType = eventType;
            this.keys = keys;
        }

        public AttributeGrantManagerDeleteEventArgs()
        {
        }

        public string EventType
        {
            get
            {
                return eventType;
            }
        }

        public BaseKey[] Keys
        {
            get
            {
                return keys;
            }
        }
    }
}
