/*
 * Passes an event type string and an array of Group objects to event handlers. Groups returns the
 * stored array itself.
 */
using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	[ Serializable]
	[ XmlType( "GroupManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupManager/1.0" ) ]
	[ XmlRoot( "GroupManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupManager/1.0", IsNullable = false ) ]
	public class GroupManagerEventArgs : System.EventArgs
	{
		private string eventType;
		private Group[] businessObjects;

		/// <summary>
		/// Leaves both values null. The class has no setters, so such an instance keeps them null.
		/// </summary>
		public GroupManagerEventArgs() {}
		public GroupManagerEventArgs( string eventType, Group[] businessObjects )
		{
			this.eventType = eventType;
			this.businessObjects = businessObjects;
		}
		public string EventType
		{
			get { return eventType; }
		}
		public Group[] Groups
		{
			get { return businessObjects; }
		}
	}
}
