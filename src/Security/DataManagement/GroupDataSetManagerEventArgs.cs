/*
 * Carries an event type string and an array of group rows from SecurityModelDataSet to event
 * handlers, both fixed at construction.
 */
using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	[ Serializable]
	[ XmlType( "GroupDataSetManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupManager/1.0" ) ]
	[ XmlRoot( "GroupDataSetManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupManager/1.0", IsNullable = false ) ]
	public class GroupDataSetManagerEventArgs : System.EventArgs
	{
		private SecurityModelDataSet.GroupRow[] groupRows;
		private string eventType;
		/// <summary>
		/// This is the only constructor, so every instance is built with both values. The row array
		/// is stored by reference, not copied.
		/// </summary>
		public GroupDataSetManagerEventArgs( string eventType, SecurityModelDataSet.GroupRow[] groupRows )
		{
			this.eventType = eventType;
			this.groupRows = groupRows;
		}
		public string EventType
		{
			get { return eventType; }
		}
		public SecurityModelDataSet.GroupRow[] GroupRows
		{
			get { return groupRows; }
		}
	}
}
