using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.FeatureManager {
	/// <summary>
	///  Event arguments for FeatureAssignmentUpdated events. 
	/// </summary>
	[Serializable()]
	[XmlRoot("FeatureAssignmentManagerEventArgs", Namespace="urn:www.lanlanex.example/Platform/FeatureAssignmentManager/1.0", IsNullable=false)]
	[XmlType("FeatureAssignmentManagerEventArgs", Namespace="urn:www.lanlanex.example/Platform/FeatureAssignmentManager/1.0")]
	public class FeatureAssignmentManagerEventArgs : EventArgs {

		/// <summary>
		/// Set only by the parameterized constructor; instances built with the default constructor
		/// report a null event type and a null array.
		/// </summary>
		private string eventType;
		private FeatureAssignment[] businessObjects;
		/// <summary>
		/// Initializes a new instance of the LanlaNex.Platform.FeatureAssignmentManagerEventArgs class.
		/// </summary>
		public FeatureAssignmentManagerEventArgs() {
		}

		/// <summary>
		/// Initializes a new instance of the LanlaNex.Platform.FeatureAssignmentManagerEventArgs class.
		/// </summary>
		/// <param name="eventType">"Inserting", "Inserted", "Updating" or "Updated"</param>
		/// <param name="businessObjects">the business objects created or updated</param>
		public FeatureAssignmentManagerEventArgs(string eventType, FeatureAssignment[] businessObjects) {
			// The array is stored as passed, not copied, so handlers see the caller's array and
			// any later change to it.
			this.eventType = eventType;
			this.businessObjects = businessObjects;
		}

		/// <summary>
		/// FeatureAssignmentManagerEventArgs has three event types: "Inserted", "Updated" and "Deleted". "Deleted" is represented by
		/// LanlaNex.Platform.FeatureAssignmentManagerDeleteEventArgs. For inserts and updates, the events are triggered twice;
		/// once before anything is done ("Inserting" and "Updating") and then again when the insert or update have been done
		/// ("Inserted" and "Updated").
		/// </summary>
		public string EventType {
			get { return eventType; }
		}

		/// <summary>
		/// Get the business objects created or updated.
		/// </summary>
		public FeatureAssignment[] FeatureAssignments {
			// Returns the stored array itself, so a handler that changes an element changes it for
			// every other handler of the same event.
			get { return businessObjects; }
		}
	}
}
