/*
 * Event data that pairs a text event type with the typed dataset attribute grant rows it concerns.
 * Both values are set only by the single constructor and are returned unchanged. The array is kept
 * by reference, so handlers work on the same row objects the sender holds, and any edits they make
 * reach those rows.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
    using System;
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute("AttributeGrantDataSetManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrantManager/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("AttributeGrantDataSetManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrantManager/1.0", IsNullable = false)]
    [Serializable()]
    public class AttributeGrantDataSetManagerEventArgs : EventArgs    {

        private SecurityModelDataSet.AttributeGrantRow[] attributeGrantRows;
        private string eventType;

        public AttributeGrantDataSetManagerEventArgs(string eventType, SecurityModelDataSet.AttributeGrantRow[] attributeGrantRows)
        {
            this.eventType = eventType;
            this.attributeGrantRows = attributeGrantRows;
        }


        public string EventType
        {
            get
            {
                return eventType;
            }
        }

        public SecurityModelDataSet.AttributeGrantRow[] AttributeGrantRows
        {
            get
            {
                return attributeGrantRows;
            }
        }
    }
}
