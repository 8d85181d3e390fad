/*
 * Passes an event type string and an array of SecurityDomain objects to handlers. SecurityDomains
 * returns the same array the constructor stored.
 */
using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	[ Serializable]
	[ XmlType( "SecurityDomainManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/SecurityDomainManager/1.0" ) ]
	[ XmlRoot( "SecurityDomainManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/SecurityDomainManager/1.0", IsNullable = false ) ]
	public class SecurityDomainManagerEventArgs : System.EventArgs
	{
		private string eventType;
		private SecurityDomain[] businessObjects;

		/// <summary>
		/// Leaves EventType and SecurityDomains null. The class has no setters, so such an instance
		/// keeps them null.
		/// </summary>
		public SecurityDomainManagerEventArgs() {}
		public SecurityDomainManagerEventArgs( string eventType, SecurityDomain[] businessObjects )
		{
			this.eventType = eventType;
			this.businessObjects = businessObjects;
		}
		public string EventType
		{
			get { return eventType; }
		}
		public SecurityDomain[] SecurityDomains
		{
			get { return businessObjects; }
		}
	}
}
