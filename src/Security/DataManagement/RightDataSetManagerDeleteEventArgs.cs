/*
 * Carries an event type string and an array of BaseKey values to handlers. Both are fixed once the
 * object is built.
 */
using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	[ XmlType( "RightDataSetManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/RightManager/1.0" ) ]
	[ XmlRoot( "RightDataSetManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/RightManager/1.0", IsNullable = false ) ]
	public class RightDataSetManagerDeleteEventArgs : System.EventArgs
	{
		private string eventType;
		private BaseKey[] keys;

		/// <summary>
		/// With this constructor EventType and Keys stay null, since nothing in the class assigns
		/// them afterwards.
		/// </summary>
		public RightDataSetManagerDeleteEventArgs()	{}
		public RightDataSetManagerDeleteEventArgs( string eventType, BaseKey[] keys )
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
