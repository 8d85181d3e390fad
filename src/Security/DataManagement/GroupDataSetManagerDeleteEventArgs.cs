/*
 * Carries an event type string and an array of BaseKey values to event handlers. Neither can
 * change after construction.
 */
using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	[ XmlType( "GroupDataSetManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupManager/1.0" ) ]
	[ XmlRoot( "GroupDataSetManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupManager/1.0", IsNullable = false ) ]
	public class GroupDataSetManagerDeleteEventArgs : System.EventArgs
	{
		private string eventType;
		private BaseKey[] keys;

		/// <summary>
		/// The parameterless constructor leaves both values null, and nothing in the class sets
		/// them later.
		/// </summary>
		public GroupDataSetManagerDeleteEventArgs()	{}
		public GroupDataSetManagerDeleteEventArgs( string eventType, BaseKey[] keys )
		{
			this.keys = keys;
			this.eventType = eventType;
		}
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
