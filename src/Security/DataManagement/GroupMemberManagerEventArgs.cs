/*
 * Event data pairing an event type with the GroupMember objects it concerns. The array is stored
 * in the field businessObjects and returned from GroupMembers as is, not copied. The parameterless
 * constructor leaves both values null, and with no setters nothing changes them after
 * construction.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
    using System;
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlRootAttribute("GroupMemberManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0", IsNullable = false)]
    [System.Xml.Serialization.XmlTypeAttribute("GroupMemberManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0")]
    [Serializable()]
    public class GroupMemberManagerEventArgs : EventArgs    {

        private string eventType;
        private GroupMember[] businessObjects;

        public GroupMemberManagerEventArgs()
        {
        }


        public GroupMemberManagerEventArgs(string eventType, GroupMember[] businessObjects)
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

        public GroupMember[] GroupMembers
        {
            get
            {
                return businessObjects;
            }
        }
    }
}
