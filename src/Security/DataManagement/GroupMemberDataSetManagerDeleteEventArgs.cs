/*
 * Holds the details of a group member deletion event: a text event type and the keys of the
 * removed records. The two-argument constructor sets both, while the parameterless one leaves them
 * null. There are no setters, and Keys returns the same array reference that was passed in.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
    using System;
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute("GroupMemberDataSetManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("GroupMemberDataSetManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0", IsNullable = false)]
    public class GroupMemberDataSetManagerDeleteEventArgs : EventArgs
    {
        private string eventType;
        private BaseKey[] keys;

        public GroupMemberDataSetManagerDeleteEventArgs()
        {
        }

        public GroupMemberDataSetManagerDeleteEventArgs(string eventType, BaseKey[] keys)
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
