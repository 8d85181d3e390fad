/*
 * Carries an event type string and an array of BaseKey values to event handlers. Both are fixed
 * once the object is constructed.
 */
using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	[ XmlType( "RightGrantDataSetManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0" ) ]
	[ XmlRoot( "RightGrantDataSetManagerDeleteEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0", IsNullable = false ) ]
	public class RightGrantDataSetManagerDeleteEventArgs : System.EventArgs
	{
		private string eventType;
		private BaseKey[] keys;

		/// <summary>
		/// Leaves EventType and Keys null. Nothing in the class assigns them later, so readers of
		/// such an instance get null from both properties.
		/// </summary>
		public RightGrantDataSetManagerDeleteEventArgs()	{}
		public RightGrantDataSetManagerDeleteEventArgs( string eventType, BaseKey[] keys )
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
