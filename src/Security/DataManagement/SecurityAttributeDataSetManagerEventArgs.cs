/*
 * Carries an event type string and an array of security attribute rows from SecurityModelDataSet
 * to event handlers. Both are fixed at construction and exposed read-only.
 */
using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	[ Serializable]
	[ XmlType( "SecurityAttributeDataSetManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/SecurityAttributeManager/1.0" ) ]
	[ XmlRoot( "SecurityAttributeDataSetManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/SecurityAttributeManager/1.0", IsNullable = false ) ]
	public class SecurityAttributeDataSetManagerEventArgs : System.EventArgs
	{
		private SecurityModelDataSet.SecurityAttributeRow[] securityAttributeRows;
		private string eventType;
		/// <summary>
		/// This is the only constructor, so both values are always supplied. The row array is
		/// stored by reference, not copied, so later changes by the caller show through
		/// SecurityAttributeRows.
		/// </summary>
		public SecurityAttributeDataSetManagerEventArgs( string eventType, SecurityModelDataSet.SecurityAttributeRow[] securityAttributeRows )
		{
			this.eventType = eventType;
			this.securityAttributeRows = securityAttributeRows;
		}
		public string EventType
		{
			get { return eventType; }
		}
		public SecurityModelDataSet.SecurityAttributeRow[] SecurityAttributeRows
		{
			get { return securityAttributeRows; }
		}
	}
}
