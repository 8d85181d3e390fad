using System;
using System.Xml.Serialization;
using LanlaNex.Platform.FeatureManager;

namespace LanlaNex.Platform.FeatureManager {
	/// <summary>
	/// Event arguments for FeatureAssignmentDataSetUpdated events on FeatureAssignmentDataSetManager.
	/// </summary>
	[Serializable()]
	[XmlRoot("FeatureAssignmentDataSetManagerEventArgs", Namespace="urn:www.lanlanex.example/Platform/FeatureAssignmentManager/1.0", IsNullable=false)]
	[XmlType("FeatureAssignmentDataSetManagerEventArgs", Namespace="urn:www.lanlanex.example/Platform/FeatureAssignmentManager/1.0")]
	public class FeatureAssignmentDataSetManagerEventArgs : EventArgs {

		/// <summary>
		/// Rows are typed DataRow instances and stay attached to their table, so handlers read
		/// current table values rather than a snapshot.
		/// </summary>
		private FeatureAssignmentDataSet.FeatureAssignmentIdentityRow[] featureAssignmentIdentityRows;
		private string eventType;
		/// <summary>
		/// Initializes an instance of LanlaNex.Platform.FeatureAssignmentDataSetManagerEventArgs
		/// </summary>
		/// <param name="featureAssignmentIdentityRows">the rows created or updated by the event</param>
		/// <param name="eventType">"Inserting", "Inserted", "Updating" or "Updated"</param>
		public FeatureAssignmentDataSetManagerEventArgs(string eventType, FeatureAssignmentDataSet.FeatureAssignmentIdentityRow[] featureAssignmentIdentityRows) {
			// There is no default constructor, so XmlSerializer cannot create this type on
			// deserialization despite its XML attributes.
			this.eventType = eventType;
			this.featureAssignmentIdentityRows = featureAssignmentIdentityRows;
		}

		/// <summary>
		/// FeatureAssignmentDataSetManagerEventArgs has the event types: "Inserting", "Inserted", "Updating", "Updated" and "Deleted". "Deleted" is represented by
		/// LanlaNex.Platform.FeatureAssignmentDataSetManagerDeleteEventArgs. For inserts and updates, the events are triggered twice;
		/// once before anything is done ("Inserting" and "Updating") and then again when the insert or update have been done
		/// ("Inserted" and "Updated").
		/// </summary>
		public string EventType {
			get { return eventType; }
		}

		/// <summary>
		/// Get rows created or updated by the event
		/// </summary>
		public FeatureAssignmentDataSet.FeatureAssignmentIdentityRow[] FeatureAssignmentIdentityRows {
			// Returns the stored array itself; null if null was passed in.
			get { return featureAssignmentIdentityRows; }
		}
	}
}
