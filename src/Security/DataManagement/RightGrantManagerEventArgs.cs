/*
 * Passes an event type string and an array of RightGrant objects to handlers. RightGrants returns
 * the stored array itself.
 */
using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	[ Serializable]
	[ XmlType( "RightGrantManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0" ) ]
	[ XmlRoot( "RightGrantManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0", IsNullable = false ) ]
	public class RightGrantManagerEventArgs : System.EventArgs
	{
		private string eventType;
		private RightGrant[] businessObjects;

		/// <summary>
		/// Leaves EventType and RightGrants null. With no setters, such an instance stays empty.
		/// </summary>
		public RightGrantManagerEventArgs() {}
		public RightGrantManagerEventArgs( string eventType, RightGrant[] businessObjects )
		{
			this.eventType = eventType;
			this.businessObjects = businessObjects;
		}
		public string EventType
		{
			get { return eventType; }
		}
		public RightGrant[] RightGrants
		{
			get { return businessObjects; }
		}
	}
}
