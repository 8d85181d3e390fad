/*
 * Event data carrying an event type and the typed dataset group member rows involved. The only
 * constructor fixes both values, and they are returned unchanged. The array is kept by reference,
 * so handlers reach the very row objects the sender holds. Serializable marks both private fields
 * for binary serialization.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
    using System;
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute("GroupMemberDataSetManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0", IsNullable = false)]
    [System.Xml.Serialization.XmlTypeAttribute("GroupMemberDataSetManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0")]
    [Serializable()]
    public class GroupMemberDataSetManagerEventArgs : System.EventArgs
    {

        private SecurityModelDataSet.GroupMemberRow[] groupMemberRows;
        private string eventType;

        public GroupMemberDataSetManagerEventArgs(string eventType, SecurityModelDataSet.GroupMemberRow[] groupMemberRows)
        {
            this.eventType = eventType;
            this.groupMemberRows = groupMemberRows;
        }

        public string EventType
        {
            get
            {
                return eventType;
            }
        }

        public SecurityModelDataSet.GroupMemberRow[] GroupMemberRows
        {
            get
            {
                return groupMemberRows;
            }
        }
    }
}
