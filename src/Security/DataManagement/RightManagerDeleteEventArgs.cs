/*
 * Holds an event type string and an array of BaseKey values for event handlers, set once and read
 * through getters.
 */
using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	[ Serializable]
	[ XmlType( "RightManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/RightManager/1.0" ) ]
	[ XmlRoot( "RightManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/RightManager/1.0", IsNullable = false ) ]
	public class RightManagerDeleteEventArgs : System.EventArgs
	{
		private string eventType;
		private BaseKey[] keys;

		public RightManagerDeleteEventArgs( string eventType, BaseKey[] keys )
		{
			this.eventType = eventType;
			this.keys = keys;
		}

		/// <summary>
		/// Leaves EventType and Keys null, since no member of the class assigns them later.
		/// </summary>
		public RightManagerDeleteEventArgs() {}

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
