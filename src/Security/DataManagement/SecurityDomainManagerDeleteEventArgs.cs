/*
 * Holds an event type string and an array of BaseKey values for event handlers. Both are set once
 * and exposed only through getters.
 */
using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	[ Serializable]
	[ XmlType( "SecurityDomainManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/SecurityDomainManager/1.0" ) ]
	[ XmlRoot( "SecurityDomainManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/SecurityDomainManager/1.0", IsNullable = false ) ]
	public class SecurityDomainManagerDeleteEventArgs : System.EventArgs
	{
		private string eventType;
		private BaseKey[] keys;

		public SecurityDomainManagerDeleteEventArgs( string eventType, BaseKey[] keys )
		{
			this.eventType = eventType;
			this.keys = keys;
		}

		/// <summary>
		/// Leaves both values null. No member of the class assigns them later, so EventType and
		/// Keys return null.
		/// </summary>
		public SecurityDomainManagerDeleteEventArgs() {}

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
