/*
 * Defines the payloads and key containers for assignments between work teams and identities. The
 * event-argument classes share one pattern: a caller-chosen event-type string plus assignment
 * objects, deleted BaseKey values or typed WorkTeamDataSet rows, all set once by a constructor.
 * The four container classes each hold one parent key and an array of children in public fields
 * that XML serialization writes. They override ParentKey and ChildKeys from
 * WorkTeamIdentityAssignmentContainer to turn those fields into KeySet values on demand. Nothing
 * is cached, so each read of ChildKeys builds a fresh array.
 */
#pragma warning disable 1591

namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
	using System;
	using System.Xml.Serialization;
	
	
	using LanlaNex.Platform;
	using LanlaNex.Platform.Security;
	using LanlaNex.Platform.Storage;
	
	
	[
	XmlRoot("WorkTeamIdentityAssignmentManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignmentManager/1.0", IsNullable=false),
	XmlType("WorkTeamIdentityAssignmentManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignmentManager/1.0"),
	Serializable
	]
	public class WorkTeamIdentityAssignmentManagerEventArgs : System.EventArgs
	{
		private System.String eventType;
		private WorkTeamIdentityAssignment[] businessObjects;

		/// <summary>
		/// Leaves both fields null, and with get-only properties they stay null for the instance's
		/// life.
		/// </summary>
		public WorkTeamIdentityAssignmentManagerEventArgs()
		{}

		/// <summary>
		/// Stores the caller's array without copying, so changes made by either the caller or a
		/// handler are seen by both.
		/// </summary>
		public WorkTeamIdentityAssignmentManagerEventArgs(string eventType, WorkTeamIdentityAssignment[] businessObjects)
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
		
		/// <summary>
		/// Returns the businessObjects field under a different name; it is the same array passed to
		/// the constructor.
		/// </summary>
		public WorkTeamIdentityAssignment[] WorkTeamIdentities
		{
			get
			{
				return businessObjects;
			}
		}
	}
	
	[
	XmlRoot("WorkTeamIdentityAssignmentManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignmentManager/1.0", IsNullable=false),
	XmlType("WorkTeamIdentityAssignmentManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignmentManager/1.0"),
	Serializable
	]
	public class WorkTeamIdentityAssignmentManagerDeleteEventArgs : System.EventArgs
	{
		private System.String eventType;
		/// <summary>
		/// Deleted assignments are reported by key only.
		/// </summary>
		private BaseKey [] keys;

		public WorkTeamIdentityAssignmentManagerDeleteEventArgs (System.String eventType, BaseKey [] keys)
		{
			this.eventType = eventType;
			this.keys = keys;
		}

		public WorkTeamIdentityAssignmentManagerDeleteEventArgs () {}
		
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
	/// Lacks the Serializable attribute that the other event classes in this namespace carry.
	/// </summary>
	[
	XmlRoot("WorkTeamIdentityAssignmentDataSetManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignmentManager/1.0", IsNullable=false),
	XmlType("WorkTeamIdentityAssignmentDataSetManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignmentManager/1.0")
	]
	public class WorkTeamIdentityAssignmentDataSetManagerDeleteEventArgs : System.EventArgs
	{
		private System.String eventType;
		private BaseKey [] keys;

		public WorkTeamIdentityAssignmentDataSetManagerDeleteEventArgs () {}

		public WorkTeamIdentityAssignmentDataSetManagerDeleteEventArgs(System.String eventType, BaseKey [] keys)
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
	XmlRoot("WorkTeamIdentityAssignmentDataSetManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignmentManager/1.0", IsNullable=false),
	XmlType("WorkTeamIdentityAssignmentDataSetManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignmentManager/1.0"),
	Serializable
	]
	public class WorkTeamIdentityAssignmentDataSetManagerEventArgs : System.EventArgs
	{
		/// <summary>
		/// The rows keep their DataSet link, so handlers can read them as DataRow objects with
		/// their table and state.
		/// </summary>
		private WorkTeamDataSet.WorkTeamIdentityAssignmentRow [] workTeamIdentityAssignmentRows;
		private System.String eventType;

		/// <summary>
		/// No parameterless constructor exists, so an instance always gets its event type and rows
		/// from this call.
		/// </summary>
		public WorkTeamIdentityAssignmentDataSetManagerEventArgs(System.String eventType, WorkTeamDataSet.WorkTeamIdentityAssignmentRow [] workTeamIdentityAssignmentRows)
		{
			this.eventType = eventType;
			this.workTeamIdentityAssignmentRows = workTeamIdentityAssignmentRows;
		}

		public System.String EventType {
			get { return eventType; }
		}

		public WorkTeamDataSet.WorkTeamIdentityAssignmentRow[] WorkTeamIdentityAssignmentRows {
			get { return workTeamIdentityAssignmentRows; }
		}
	}	
	
	/// <summary>
	/// Holds one work team key with its identity assignments; the XmlRoot name lets this shape be
	/// read or written as its own XML document.
	/// </summary>
	[
	XmlRoot("WorkTeamWorkTeamIdentitiesContainer", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignmentManager/1.0", IsNullable=false),
	XmlType("WorkTeamWorkTeamIdentitiesContainer", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignmentManager/1.0")
	]
	public class WorkTeamWorkTeamIdentitiesContainer : WorkTeamIdentityAssignmentContainer
	{
		public WorkTeamKey WorkTeamKey;
		public WorkTeamIdentityAssignment[] WorkTeamIdentities;
		
		/// <summary>
		/// XmlIgnore keeps the computed keys out of the XML, so only the public WorkTeamKey and
		/// WorkTeamIdentities fields are written.
		/// </summary>
		[XmlIgnore]
		public override KeySet ParentKey
		{
			get
			{
				return new KeySet(WorkTeamKey);
			}
		}

		[XmlIgnore]
		public override KeySet[] ChildKeys
		{
			get
			{
				// The result is sized to the array and keeps its order: three assignments give
				// three KeySets, with childKeys[0] built from the first one's WorkTeamKey. An
				// empty array gives an empty result, and a null array throws
				// NullReferenceException.
				KeySet[] childKeys = new KeySet[WorkTeamIdentities.Length];
				for (int i = 0; i < WorkTeamIdentities.Length; i++)
				{
					childKeys[i] = new KeySet(WorkTeamIdentities[i].WorkTeamKey);
				}
				return childKeys;
			}
		}
	}
	
	[
	XmlRoot("IdentityWorkTeamIdentitiesContainer", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignmentManager/1.0", IsNullable=false),
	XmlType("IdentityWorkTeamIdentitiesContainer", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignmentManager/1.0")
	]
	public class IdentityWorkTeamIdentitiesContainer : WorkTeamIdentityAssignmentContainer
	{
		public Security.DataManagement.IdentityKey	IdentityKey;
		public WorkTeamIdentityAssignment[]	WorkTeamIdentities;
		
		[XmlIgnore]
		public override KeySet ParentKey
		{
			get
			{
				return new KeySet(IdentityKey);
			}
		}

		[XmlIgnore]
		public override KeySet[] ChildKeys
		{
			get
			{
				KeySet[] childKeys = new KeySet[WorkTeamIdentities.Length];
				for (int i = 0; i < WorkTeamIdentities.Length; i++)
				{
					// Takes each assignment's IdentityKey, unlike
					// WorkTeamWorkTeamIdentitiesContainer, which takes WorkTeamKey from the same
					// element type.
					childKeys[i] = new KeySet(WorkTeamIdentities[i].IdentityKey);
				}
				return childKeys;
			}
		}
	}
	
	[
	XmlRoot("IdentityWorkTeamsContainer", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignmentManager/1.0", IsNullable=false),
	XmlType("IdentityWorkTeamsContainer", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignmentManager/1.0")
	]
	public class IdentityWorkTeamsContainer : WorkTeamIdentityAssignmentContainer
	{
		/// <summary>
		/// The parent key type here is IdentityIdKey, not the IdentityKey used by
		/// IdentityWorkTeamIdentitiesContainer.
		/// </summary>
		public Security.DataManagement.IdentityIdKey IdentityKey;
		public WorkTeam[] WorkTeams;
		
		[XmlIgnore]
		public override KeySet ParentKey
		{
			get
			{
				return new KeySet(IdentityKey);
			}
		}

		[XmlIgnore]
		public override KeySet[] ChildKeys
		{
			get
			{
				KeySet[] childKeys = new KeySet[this.WorkTeams.Length];
				for (int i = 0; i < this.WorkTeams.Length; i++)
				{
					// Children are whole WorkTeam objects, so each child key is read from the
					// object's WorkTeamKey; a null element throws NullReferenceException.
					childKeys[i] = new KeySet(this.WorkTeams[i].WorkTeamKey);
				}
				return childKeys;
			}
		}
	}
	
	[
	XmlRoot("IdentityWorkTeamIdKeysContainer", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignmentManager/1.0", IsNullable=false),
	XmlType("IdentityWorkTeamIdKeysContainer", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignmentManager/1.0")
	]
	public class IdentityWorkTeamIdKeysContainer : WorkTeamIdentityAssignmentContainer
	{
		public Security.DataManagement.IdentityIdKey IdentityKey;
		/// <summary>
		/// Children are already keys, so ChildKeys wraps each one directly with no member lookup,
		/// and a null element is passed to KeySet as it is.
		/// </summary>
		public WorkTeamIdKey[]	WorkTeamKeys;
		
		[XmlIgnore]
		public override KeySet ParentKey
		{
			get
			{
				return new KeySet(IdentityKey);
			}
		}

		[XmlIgnore]
		public override KeySet[] ChildKeys
		{
			get
			{
				KeySet[] childKeys = new KeySet[WorkTeamKeys.Length];
				for (int i = 0; i < WorkTeamKeys.Length; i++)
				{
					childKeys[i] = new KeySet(WorkTeamKeys[i]);
				}
				return childKeys;
			}
		}
	}	
}
