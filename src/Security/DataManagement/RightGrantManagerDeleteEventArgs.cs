/*
 * Holds an event type string and an array of BaseKey values for event handlers, exposed through
 * getters only.
 */
using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	[ Serializable]
	[ XmlType( "RightGrantManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0" ) ]
	[ XmlRoot( "RightGrantManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0", IsNullable = false ) ]
	public class RightGrantManagerDeleteEventArgs : System.EventArgs
	{
		private string eventType;
		private BaseKey[] keys;

		public RightGrantManagerDeleteEventArgs( string eventType, BaseKey[] keys )
		{
			this.eventType = eventType;
			this.keys = keys;
		}

		/// <summary>
		/// Leaves both values null. The class has no other way to set them, so EventType and Keys
		/// return null.
		/// </summary>
		public RightGrantManagerDeleteEventArgs() {}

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
