/*
 * Carries an event type string and an array of BaseKey values to event handlers. Neither value can
 * change after construction.
 */
using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	[ XmlType( "SecurityAttributeDataSetManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/SecurityAttributeManager/1.0" ) ]
	[ XmlRoot( "SecurityAttributeDataSetManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/SecurityAttributeManager/1.0", IsNullable = false ) ]
	public class SecurityAttributeDataSetManagerDeleteEventArgs : System.EventArgs
	{
		private string eventType;
		private BaseKey[] keys;

		/// <summary>
		/// The parameterless constructor leaves EventType and Keys null, and nothing in the class
		/// sets them afterwards.
		/// </summary>
		public SecurityAttributeDataSetManagerDeleteEventArgs()	{}
		public SecurityAttributeDataSetManagerDeleteEventArgs( string eventType, BaseKey[] keys )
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
