/*
 * Holds an event type string and an array of BaseKey values for event handlers, exposed only
 * through getters and never changed afterwards.
 */
using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	[ Serializable]
	[ XmlType( "GroupManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupManager/1.0" ) ]
	[ XmlRoot( "GroupManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupManager/1.0", IsNullable = false ) ]
	public class GroupManagerDeleteEventArgs : System.EventArgs
	{
		private string eventType;
		private BaseKey[] keys;

		public GroupManagerDeleteEventArgs( string eventType, BaseKey[] keys )
		{
			this.eventType = eventType;
			this.keys = keys;
		}

		/// <summary>
		/// Leaves EventType and Keys null, since no member of the class assigns them after
		/// construction.
		/// </summary>
		public GroupManagerDeleteEventArgs() {}

		public string EventType
		{
			get { return eventType; }
		}
		public BaseKey[] Keys
		{
			get { return keys; }
		}
	}
}
