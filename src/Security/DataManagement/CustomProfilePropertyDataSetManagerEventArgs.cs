/*
 * Carries an event type string and the custom profile property rows of a SecurityModelDataSet to
 * event handlers. The constructor sets both, and they are read back only through get-only
 * properties.
 */
using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	[ Serializable]
	[ XmlType( "CustomProfilePropertyDataSetManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfilePropertyManager/1.0" ) ]
	[ XmlRoot( "CustomProfilePropertyDataSetManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfilePropertyManager/1.0", IsNullable = false) ]
	public class CustomProfilePropertyDataSetManagerEventArgs : System.EventArgs
	{
		private SecurityModelDataSet.CustomProfilePropertyRow[] customProfilePropertyRows;
		private string eventType;
		/// <summary>
		/// Stores the row array reference as passed, without copying it, so changes the caller
		/// later makes to the array show through CustomProfilePropertyRows.
		/// </summary>
		public CustomProfilePropertyDataSetManagerEventArgs( string eventType, SecurityModelDataSet.CustomProfilePropertyRow[] customProfilePropertyRows )
		{
			this.eventType = eventType;
			this.customProfilePropertyRows = customProfilePropertyRows;
		}
		public string EventType
		{
			get { return eventType; }
		}
		public SecurityModelDataSet.CustomProfilePropertyRow[] CustomProfilePropertyRows
		{
			get { return customProfilePropertyRows; }
		}
	}
}
