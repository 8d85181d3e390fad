using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.FeatureManager {
	/// <summary>
	/// Event arguments for FeatureAssignmentDeleted events. 
	/// </summary>
	[Serializable()]
	[XmlRoot("FeatureAssignmentManagerDeleteEventArgs", Namespace="urn:www.lanlanex.example/Platform/FeatureAssignmentManager/1.0", IsNullable=false)]
	[XmlType("FeatureAssignmentManagerDeleteEventArgs", Namespace="urn:www.lanlanex.example/Platform/FeatureAssignmentManager/1.0")]
	public class FeatureAssignmentManagerDeleteEventArgs : EventArgs {

		private string eventType;
		/// <summary>
		/// BaseKey is abstract-typed, so the array may mix FeatureAssignmentIdKey and
		/// FeatureAssignmentIdentityGroupKey entries.
		/// </summary>
		private BaseKey[] keys;
		/// <summary>
		/// Initializes a new instance of the
		/// LanlaNex.Platform.FeatureAssignmentManagerDeleteEventArgs class.
		/// </summary>
		/// <param name="eventType">"Deleting" or "Deleted"</param>
		/// <param name="keys">the keys of those FeatureAssignments that were deleted</param>
		public FeatureAssignmentManagerDeleteEventArgs(string eventType, BaseKey[] keys) {
			// Keys are kept by reference; nothing here checks the event type against the
			// documented "Deleting" and "Deleted" values.
			this.eventType = eventType;
			this.keys = keys;
		}

		/// <summary>
		/// Initializes a new instance of the
		/// LanlaNex.Platform.FeatureAssignmentManagerDeleteEventArgs class.
		/// </summary>
		public FeatureAssignmentManagerDeleteEventArgs() {
		}

		/// <summary>
		/// FeatureAssignmentManagerDeleteEventArgs has three event types: "Inserted",
		/// "Updated" and "Deleted". "Deleted" is represented by a
		/// LanlaNex.Platform.FeatureAssignmentManagerDeleteEventArgs object. For inserts
		/// and updates, the events are triggered twice; once before anything is
		/// done ("Inserting" and "Updating") and then again when the insert or update have been done
		/// ("Inserted" and "Updated"). 
		/// </summary>
		public string EventType {
			get { return eventType; }
		}

		/// <summary>
		/// Get the keys of the business objects deleted.
		/// </summary>
		public BaseKey[] Keys {
			// Returns the stored array itself; with the default constructor this is null.
			get { return keys; }
		}
	}
}
