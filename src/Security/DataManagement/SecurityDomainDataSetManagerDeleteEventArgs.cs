/*
 * Carries an event type string and an array of BaseKey values to event handlers. Both are fixed
 * once the object is constructed.
 */
using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	[ XmlType( "SecurityDomainDataSetManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/SecurityDomainManager/1.0" ) ]
	[ XmlRoot( "SecurityDomainDataSetManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/SecurityDomainManager/1.0", IsNullable = false ) ]
	public class SecurityDomainDataSetManagerDeleteEventArgs : System.EventArgs
	{
		private string eventType;
		private BaseKey[] keys;

		/// <summary>
		/// The parameterless constructor leaves EventType and Keys null. Nothing in the class
		/// assigns them afterwards.
		/// </summary>
		public SecurityDomainDataSetManagerDeleteEventArgs()	{}
		public SecurityDomainDataSetManagerDeleteEventArgs( string eventType, BaseKey[] keys )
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
