/*
 * Event data naming an event type and the attribute grant objects it concerns. There are no
 * setters, so the values come only from the two-argument constructor, and the parameterless
 * constructor leaves both null. The array is held in the field businessObjects, exposed as
 * AttributeGrants, and returned as stored rather than copied.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
    using System;
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute("AttributeGrantManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrantManager/1.0", IsNullable = false)]
    [System.Xml.Serialization.XmlTypeAttribute("AttributeGrantManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrantManager/1.0")]
    [Serializable()]
    public class AttributeGrantManagerEventArgs : EventArgs
    {
        private string eventType;
        private AttributeGrant[] businessObjects;

        public AttributeGrantManagerEventArgs()
        {
        }

        public AttributeGrantManagerEventArgs(string eventType, AttributeGrant[] businessObjects)
        {
            this.eventType = eventType;
            this.businessObjects = businessObjects;
        }

        public string EventType
        {
            get
            {
                return eventType;
            }
        }

        public AttributeGrant[] AttributeGrants
        {
            get
            {
                return this.businessObjects;
            }
        }
    }
}
