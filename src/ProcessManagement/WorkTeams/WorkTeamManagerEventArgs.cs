/*
 * Defines the event payloads raised around work-team changes. Each class pairs a caller-chosen
 * event-type string with the affected data: whole WorkTeam objects, the BaseKey values of deleted
 * teams, or typed WorkTeamDataSet rows. Values are set only through constructors and read through
 * get-only properties, and all four classes share one XML namespace.
 */
#pragma warning disable 1591

namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
	using System;
	using System.Xml.Serialization;
	
	using LanlaNex.Platform;
	using LanlaNex.Platform.Security;

	
	[
	XmlRoot("WorkTeamManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamManager/1.0", IsNullable=false),
	XmlType("WorkTeamManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamManager/1.0"),
	Serializable
	]
	public class WorkTeamManagerEventArgs : System.EventArgs
	{
		private System.String eventType;
		private WorkTeam[] businessObjects;

		/// <summary>
		/// With no setters, an instance built here keeps EventType and WorkTeams null.
		/// </summary>
		public WorkTeamManagerEventArgs()
		{}

		/// <summary>
		/// Keeps the caller's array rather than a copy, so the WorkTeams property returns that very
		/// array; neither argument is checked for null.
		/// </summary>
		public WorkTeamManagerEventArgs(string eventType, WorkTeam[] businessObjects)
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
		
		public WorkTeam[] WorkTeams
		{
			get
			{
				return businessObjects;
			}
		}
	}
	
	[
	XmlRoot("WorkTeamManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamManager/1.0", IsNullable=false),
	XmlType("WorkTeamManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamManager/1.0"),
	Serializable
	]
	public class WorkTeamManagerDeleteEventArgs : System.EventArgs
	{
		private System.String eventType;
		/// <summary>
		/// Deleted teams are reported by key alone, so handlers cannot read their other values from
		/// this payload.
		/// </summary>
		private BaseKey [] keys;

		public WorkTeamManagerDeleteEventArgs (System.String eventType, BaseKey [] keys)
		{
			this.eventType = eventType;
			this.keys = keys;
		}

		public WorkTeamManagerDeleteEventArgs () {}
		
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
	/// Has no Serializable attribute, unlike WorkTeamManagerDeleteEventArgs, which otherwise holds
	/// the same two fields.
	/// </summary>
	[
	XmlRoot("WorkTeamDataSetManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamManager/1.0", IsNullable=false),
	XmlType("WorkTeamDataSetManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamManager/1.0")
	]
	public class WorkTeamDataSetManagerDeleteEventArgs : System.EventArgs
	{
		private System.String eventType;
		private BaseKey [] keys;

		public WorkTeamDataSetManagerDeleteEventArgs () {}

		public WorkTeamDataSetManagerDeleteEventArgs(System.String eventType, BaseKey [] keys)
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
	XmlRoot("WorkTeamDataSetManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamManager/1.0", IsNullable=false),
	XmlType("WorkTeamDataSetManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamManager/1.0"),
	Serializable
	]
	public class WorkTeamDataSetManagerEventArgs : System.EventArgs
	{
		/// <summary>
		/// These are typed WorkTeamDataSet rows, which handlers can treat as DataRow objects with
		/// their table and RowState.
		/// </summary>
		private WorkTeamDataSet.WorkTeamRow [] workTeamRows;
		private System.String eventType;

		/// <summary>
		/// This is the only constructor, so an event type and a row array are required for every
		/// instance.
		/// </summary>
		public WorkTeamDataSetManagerEventArgs(System.String eventType, WorkTeamDataSet.WorkTeamRow [] workTeamRows)
		{
			this.eventType = eventType;
			this.workTeamRows = workTeamRows;
		}

		public System.String EventType {
			get { return eventType; }
		}

		public WorkTeamDataSet.WorkTeamRow[] WorkTeamRows {
			get { return workTeamRows; }
		}
	}

}
