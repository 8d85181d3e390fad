namespace LanlaNex.Platform.ProcessManagement.WorkTeams {
    using System;
    using System.Xml.Serialization;
    using LanlaNex.Platform.Utility;

	/// <summary>
	/// The base business object data structure.
	/// </summary>
	[
		Serializable,
		XmlType(Namespace = "urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamBusinessObjectAssignment/1.0"),
		XmlRoot(Namespace = "urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamBusinessObjectAssignment/1.0", IsNullable = false)
	]
	public class WorkTeamBusinessObjectAssignment : WorkTeamBusinessObjectAssignmentCreationData {

        /// <summary>
        /// Default no-argument constructor required for XML serialization.
        /// </summary>
        public WorkTeamBusinessObjectAssignment() {
        }

		/// <summary>
		/// Create a new WorkTeamBusinessObjectAssignment instance.
		/// </summary>
		/// <param name="row">The row instance containing the data.</param>
        public WorkTeamBusinessObjectAssignment(WorkTeamDataSet.WorkTeamBusinessObjectAssignmentRow row) : base(row) {
        }

		/// <summary>
		/// Create a new WorkTeamBusinessObjectAssignment instance.
		/// </summary>
		public WorkTeamBusinessObjectAssignment(WorkTeamBusinessObjectAssignmentIdKey workTeamBusinessObjectAssignmentIdKey,
			WorkTeamIdKey workTeamIdKey, string businessObjectId, string assignmentType, string assignmentStatus) : base(workTeamIdKey, businessObjectId, assignmentType, assignmentStatus) {
			// Runs after the base constructor has created the row.
			row.WorkTeamBusinessObjectId = workTeamBusinessObjectAssignmentIdKey.Id.ToString();
		}

        /// <summary>Provides the IdKey of the WorkTeamBusinessObject.  
        /// Accessor of the WorkTeamBusinessObjectAssignmentKey property.
        /// This instance of WorkTeamBusinessObjectAssignmentIdKey should match the instance key 
        /// provided in the WorkTeamBusinessObjectAssignmentIdKey on a call, other wise you will get an exception.</summary>
        /// <value>Gets and Sets the WorkTeamBusinessObjectAssignmentIdKey property.</value>
        public WorkTeamBusinessObjectAssignmentIdKey WorkTeamBusinessObjectAssignmentKey {
            // Both properties read and write the same WorkTeamBusinessObjectId column.
            get { return this.WorkTeamBusinessObjectAssignmentIdKey; }
            set { row.WorkTeamBusinessObjectId = value.Id.ToString(); }
        }

        /// <summary>Provides the IdKey of the WorkTeamBusinessObject.  
        /// Accessor of the WorkTeamBusinessObjectAssignmentIdKey property.
        /// This instance of WorkTeamBusinessObjectAssignmentIdKey should match the instance key 
        /// provided in the WorkTeamBusinessObjectAssignmentIdKey on a call, other wise you will get an exception.</summary>
        /// <value>Gets and Sets the WorkTeamBusinessObjectAssignmentIdKey property.</value>
        public WorkTeamBusinessObjectAssignmentIdKey WorkTeamBusinessObjectAssignmentIdKey {
            get {
                // A null column yields a key for Guid.Empty, never null.
                if (!row.IsNull(((WorkTeamDataSet.WorkTeamBusinessObjectsDataTable)row.Table).WorkTeamBusinessObjectIdColumn.ColumnName))
                    return new WorkTeamBusinessObjectAssignmentIdKey(new Guid(row.WorkTeamBusinessObjectId));
                else
                    return new WorkTeamBusinessObjectAssignmentIdKey(Guid.Empty);
            }
            set { row.WorkTeamBusinessObjectId = value.Id.ToString(); }
        }
	}
}
