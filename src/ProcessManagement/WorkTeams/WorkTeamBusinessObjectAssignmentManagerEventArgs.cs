/*
 * Defines the event payloads for changes to work-team business-object assignments. Each class
 * pairs a caller-chosen event-type string with what the event concerns: whole assignment objects,
 * the BaseKey values of deleted items, or typed WorkTeamDataSet rows. Fields are filled only by a
 * constructor and exposed through get-only properties, so a payload keeps the references it was
 * built with. All four classes share one XML namespace through XmlRoot and XmlType.
 */
#pragma warning disable 1591

namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
	using System;
	using System.Xml.Serialization;
	
	
	using LanlaNex.Platform;
	using LanlaNex.Platform.Security;
	
	
	[
	XmlRoot("WorkTeamBusinessObjectAssignmentManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamBusinessObjectAssignmentManager/1.0", IsNullable=false),
	XmlType("WorkTeamBusinessObjectAssignmentManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamBusinessObjectAssignmentManager/1.0"),
	Serializable
	]
	public class WorkTeamBusinessObjectAssignmentManagerEventArgs : System.EventArgs
	{
		private System.String eventType;
		private WorkTeamBusinessObjectAssignment[] businessObjects;

		/// <summary>
		/// With no setters, an instance made this way keeps both properties null for its whole
		/// life.
		/// </summary>
		public WorkTeamBusinessObjectAssignmentManagerEventArgs()
		{}

		/// <summary>
		/// Keeps the caller's array itself rather than a copy, so later edits to its slots show
		/// through WorkTeamBusinessObjects; nothing checks eventType or the array for null.
		/// </summary>
		public WorkTeamBusinessObjectAssignmentManagerEventArgs(string eventType, WorkTeamBusinessObjectAssignment[] businessObjects)
		{
			this.eventType = eventType;
			this.businessObjects = businessObjects;
		}

		public System.String EventType
		{
			get
			{
				return eventType;
			}
		}
		
		public WorkTeamBusinessObjectAssignment[] WorkTeamBusinessObjects
		{
			get
			{
				return businessObjects;
			}
		}
	}
	
	[
	XmlRoot("WorkTeamBusinessObjectAssignmentManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamBusinessObjectAssignmentManager/1.0", IsNullable=false),
	XmlType("WorkTeamBusinessObjectAssignmentManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamBusinessObjectAssignmentManager/1.0"),
	Serializable
	]
	public class WorkTeamBusinessObjectAssignmentManagerDeleteEventArgs : System.EventArgs
	{
		private System.String eventType;
		/// <summary>
		/// Only the keys of deleted items travel with this event, not the objects themselves.
		/// </summary>
		private BaseKey [] keys;

		public WorkTeamBusinessObjectAssignmentManagerDeleteEventArgs (System.String eventType, BaseKey [] keys)
		{
			this.eventType = eventType;
			this.keys = keys;
		}

		public WorkTeamBusinessObjectAssignmentManagerDeleteEventArgs () {}
		
		public System.String EventType
		{
			get
			{
				return eventType;
			}
		}
		
		public BaseKey [] Keys
		{
			get
			{
				return keys;
			}
		}
	}
	
	/// <summary>
	/// Carries no Serializable attribute, unlike the other three classes here, so runtime
	/// formatters that require that attribute will not accept it.
	/// </summary>
	[
	XmlRoot("WorkTeamBusinessObjectAssignmentDataSetManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamBusinessObjectAssignmentManager/1.0", IsNullable=false),
	XmlType("WorkTeamBusinessObjectAssignmentDataSetManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamBusinessObjectAssignmentManager/1.0")
	]
	public class WorkTeamBusinessObjectAssignmentDataSetManagerDeleteEventArgs : System.EventArgs
	{
		private System.String eventType;
		private BaseKey [] keys;

		public WorkTeamBusinessObjectAssignmentDataSetManagerDeleteEventArgs () {}

		public WorkTeamBusinessObjectAssignmentDataSetManagerDeleteEventArgs(System.String eventType, BaseKey [] keys)
		{
			this.keys = keys;
			this.eventType = eventType;
		}

		public System.String EventType {
			get { return eventType; }
		}
		
		public BaseKey [] Keys {
			get { return keys; }
		}			
	}
	
	
	[
	XmlRoot("WorkTeamBusinessObjectAssignmentDataSetManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamBusinessObjectAssignmentManager/1.0", IsNullable=false),
	XmlType("WorkTeamBusinessObjectAssignmentDataSetManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamBusinessObjectAssignmentManager/1.0"),
	Serializable
	]
	public class WorkTeamBusinessObjectAssignmentDataSetManagerEventArgs : System.EventArgs
	{
		/// <summary>
		/// These are WorkTeamDataSet rows, so handlers can use them as DataRow objects with their
		/// table and RowState.
		/// </summary>
		private WorkTeamDataSet.WorkTeamBusinessObjectAssignmentRow [] workTeamBusinessObjectAssignmentRows;
		private System.String eventType;

		/// <summary>
		/// This is the only constructor, so every instance must be built with an event type and a
		/// row array.
		/// </summary>
		public WorkTeamBusinessObjectAssignmentDataSetManagerEventArgs(System.String eventType, WorkTeamDataSet.WorkTeamBusinessObjectAssignmentRow [] workTeamBusinessObjectAssignmentRows)
		{
			this.eventType = eventType;
			this.workTeamBusinessObjectAssignmentRows = workTeamBusinessObjectAssignmentRows;
		}

		public System.String EventType {
			get { return eventType; }
		}

		public WorkTeamDataSet.WorkTeamBusinessObjectAssignmentRow[] WorkTeamBusinessObjectAssignmentRows {
			get { return workTeamBusinessObjectAssignmentRows; }
		}
	}	
}
