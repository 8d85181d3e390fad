/*
 * Carries an event type string and an array of right rows from SecurityModelDataSet to event
 * handlers, both read-only after construction.
 */
using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	[ Serializable]
	[ XmlType( "RightDataSetManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/RightManager/1.0" ) ]
	[ XmlRoot( "RightDataSetManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/RightManager/1.0", IsNullable = false ) ]
	public class RightDataSetManagerEventArgs : System.EventArgs
	{
		private SecurityModelDataSet.RightRow[] rightRows;
		private string eventType;
		/// <summary>
		/// This is the only constructor, so both values must be supplied. The array is kept by
		/// reference rather than copied.
		/// </summary>
		public RightDataSetManagerEventArgs( string eventType, SecurityModelDataSet.RightRow[] rightRows )
		{
			this.eventType = eventType;
			this.rightRows = rightRows;
		}
		public string EventType
		{
			get { return eventType; }
		}
		public SecurityModelDataSet.RightRow[] RightRows
		{
			get { return rightRows; }
		}
	}
}
