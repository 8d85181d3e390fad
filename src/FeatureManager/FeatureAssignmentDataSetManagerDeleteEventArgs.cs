using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.FeatureManager {
	/// <summary>
	/// Event arguments for FeatureAssignmentDataSet delete events. 
	/// </summary>
	[XmlRoot("FeatureAssignmentDataSetManagerDeleteEventArgs", Namespace="urn:www.lanlanex.example/Platform/FeatureAssignmentManager/1.0", IsNullable=false)]
	[XmlType("FeatureAssignmentDataSetManagerDeleteEventArgs", Namespace="urn:www.lanlanex.example/Platform/FeatureAssignmentManager/1.0")]
	public class FeatureAssignmentDataSetManagerDeleteEventArgs : EventArgs {

		/// <summary>
		/// Unlike the other event argument classes this one carries no Serializable attribute, so
		/// binary serialization of it fails even though XML attributes are present.
		/// </summary>
		private string eventType;
		private BaseKey[] keys;
		/// <summary>
		/// Initializes an instance of LanlaNex.Platform.FeatureAssignmentDataSetManagerDeleteEventArgs
		/// </summary>
		public FeatureAssignmentDataSetManagerDeleteEventArgs() {}

		/// <summary>
		/// Initializes an instance of LanlaNex.Platform.FeatureAssignmentDataSetManagerDeleteEventArgs
		/// </summary>
		/// <param name="eventType">"Deleting" or "Deleted"</param>
		/// <param name="keys">the keys of those business objects to which the rows belong</param>
		public FeatureAssignmentDataSetManagerDeleteEventArgs(string eventType, BaseKey[] keys) {
			// The assignment order has no effect; both fields are plain references taken from the
			// caller.
			this.keys = keys;
			this.eventType = eventType;
		}

		/// <summary>
		/// This event is triggered when any supported operations are performed;
		/// the EventType tells you what operation is being performed; after
		/// the operation occurs, another event is triggered.
		/// Some types of operations may trigger multiple events; for instance,
		/// an insert action may trigger no events, or it may trigger an "Inserting" event, an "Inserted event", or both.
		/// </summary>
		public string EventType {
			get { return eventType; }
		}

		/// <summary>
		/// Get the keys of the business objects to which the identity rows belong.
		/// </summary>
		public BaseKey[] Keys {
			// Returns the caller's array as given, or null after the default constructor.
			get { return keys; }
		}
	}
}
