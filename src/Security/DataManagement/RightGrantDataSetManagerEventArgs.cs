/*
 * Carries an event type string and an array of right grant rows from SecurityModelDataSet to event
 * handlers. Both are read-only once set.
 */
using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	[ Serializable]
	[ XmlType( "RightGrantDataSetManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0" ) ]
	[ XmlRoot( "RightGrantDataSetManagerEventArgs", Namespace = "urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0", IsNullable = false ) ]
	public class RightGrantDataSetManagerEventArgs : System.EventArgs
	{
		private SecurityModelDataSet.RightGrantRow[] rightGrantRows;
		private string eventType;
		/// <summary>
		/// This is the only constructor, so both values must be given. The caller's row array is
		/// kept as the same reference, so later edits to it appear in RightGrantRows.
		/// </summary>
		public RightGrantDataSetManagerEventArgs( string eventType, SecurityModelDataSet.RightGrantRow[] rightGrantRows )
		{
			this.eventType = eventType;
			this.rightGrantRows = rightGrantRows;
		}
		public string EventType
		{
			get { return eventType; }
		}
		public SecurityModelDataSet.RightGrantRow[] RightGrantRows
		{
			get { return rightGrantRows; }
		}
	}
}
