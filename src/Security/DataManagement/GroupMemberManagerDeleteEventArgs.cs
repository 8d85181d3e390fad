/*
 * Event data for a group member manager delete, carrying the event type and the keys of the
 * affected entries. Both are set only by the two-argument constructor and have no setters, and the
 * parameterless constructor leaves them null. Because the class is Serializable, both private
 * fields travel with binary serialization.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
    using System;
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute("GroupMemberManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0", IsNullable = false)]
    [System.Xml.Serialization.XmlTypeAttribute("GroupMemberManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0")]
    [Serializable()]
    public class GroupMemberManagerDeleteEventArgs : EventArgs
    {
        private string eventType;
        private BaseKey[] keys;

        public GroupMemberManagerDeleteEventArgs(string eventType, BaseKey[] keys)
        {
            this.eventType = eventType;
            this.keys = keys;
        }

        public GroupMemberManagerDeleteEventArgs()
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
