/*
 * Carries an event type string and an array of security domain rows from SecurityModelDataSet to
 * event handlers. Both are read-only after construction.
 */
using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	[ Serializable]
	[ XmlType( "SecurityDomainDataSetManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/SecurityDomainManager/1.0" ) ]
	[ XmlRoot( "SecurityDomainDataSetManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/SecurityDomainManager/1.0", IsNullable = false ) ]
	public class SecurityDomainDataSetManagerEventArgs : System.EventArgs
	{
		private SecurityModelDataSet.SecurityDomainRow[] securityDomainRows;
		private string eventType;
		/// <summary>
		/// This is the only constructor, so both values must be given. The row array is kept as the
		/// caller's reference rather than a copy, so later edits appear in SecurityDomainRows.
		/// </summary>
		public SecurityDomainDataSetManagerEventArgs( string eventType, SecurityModelDataSet.SecurityDomainRow[] securityDomainRows )
		{
			this.eventType = eventType;
			this.securityDomainRows = securityDomainRows;
		}
		public string EventType
		{
			get { return eventType; }
		}
		public SecurityModelDataSet.SecurityDomainRow[] SecurityDomainRows
		{
			get { return securityDomainRows; }
		}
	}
}
