/*
 * Carries a delete notification: a text event type and the keys of the removed entries, both fixed
 * at construction and exposed read-only. The parameterless constructor leaves both null. The keys
 * array is stored as the same reference the caller passed, so later changes to that array show
 * through Keys.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
    using System;
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute("AttributeGrantDataSetManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrantManager/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("AttributeGrantDataSetManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrantManager/1.0", IsNullable = false)]
    public class AttributeGrantDataSetManagerDeleteEventArgs : EventArgs
    {
        private string eventType;
        private BaseKey[] keys;

        public AttributeGrantDataSetManagerDeleteEventArgs()
        {
        }

        public AttributeGrantDataSetManagerDeleteEventArgs(string eventType, BaseKey[] keys)
        {
            this.keys = keys;
            this.eventType = eventType;
        }

        public string EventType
        {
            get
            {
                return this.eventType;
            }
        }

        public BaseKey[] Keys
        {
            get
            {
                return this.keys;
            }
        }
    }
}
