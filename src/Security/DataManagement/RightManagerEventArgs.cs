/*
 * Passes an event type string and an array of Right objects to handlers. Rights hands back the
 * same array the constructor received.
 */
using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	[ Serializable]
	[ XmlType( "RightManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/RightManager/1.0" ) ]
	[ XmlRoot( "RightManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/RightManager/1.0", IsNullable = false ) ]
	public class RightManagerEventArgs : System.EventArgs
	{
		private string eventType;
		private Right[] businessObjects;

		/// <summary>
		/// Leaves both values null. The class offers no setters to fill them afterwards.
		/// </summary>
		public RightManagerEventArgs() {}
		public RightManagerEventArgs( string eventType, Right[] businessObjects )
		{
			this.eventType = eventType;
			this.businessObjects = businessObjects;
		}
		public string EventType
		{
			get { return eventType; }
		}
		public Right[] Rights
		{
			get { return businessObjects; }
		}
	}
}
