/*
 * Passes an event type string and an array of SecurityAttribute objects to handlers.
 * SecurityAttributes returns the very array given to the constructor.
 */
using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	[ Serializable]
	[ XmlType( "SecurityAttributeManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/SecurityAttributeManager/1.0" ) ]
	[ XmlRoot( "SecurityAttributeManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/SecurityAttributeManager/1.0", IsNullable = false ) ]
	public class SecurityAttributeManagerEventArgs : System.EventArgs
	{
		private string eventType;
		private SecurityAttribute[] businessObjects;

		/// <summary>
		/// Leaves EventType and SecurityAttributes null. The class has no setters, so they stay
		/// that way.
		/// </summary>
		public SecurityAttributeManagerEventArgs() {}
		public SecurityAttributeManagerEventArgs( string eventType, SecurityAttribute[] businessObjects )
		{
			this.eventType = eventType;
			this.businessObjects = businessObjects;
		}
		public string EventType
		{
			get { return eventType; }
		}
		public SecurityAttribute[] SecurityAttributes
		{
			get { return businessObjects; }
		}
	}
}
