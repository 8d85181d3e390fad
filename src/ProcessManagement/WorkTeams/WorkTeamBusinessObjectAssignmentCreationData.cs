namespace LanlaNex.Platform.ProcessManagement.WorkTeams {
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using LanlaNex.Platform.Utility;

	/// <summary>
	/// The data structure used to create a new WorkTeamBusinessObjectAssignment instance.
	/// </summary>
	[
		Serializable,
		XmlType(Namespace = "urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamBusinessObjectAssignment/1.0"),
		XmlRoot(Namespace = "urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamBusinessObjectAssignment/1.0", IsNullable = false),
        ConceptName("WorkTeamBusinessObjectAssignment"),
        SubAuthorityModuleAttribute("ProcessManagement")
	]
	public class WorkTeamBusinessObjectAssignmentCreationData {

        /// <summary>
        /// The table gives the typed row its schema; the row is never added to it.
        /// </summary>
        [NonSerialized]
        private WorkTeamDataSet.WorkTeamBusinessObjectsDataTable table;

		/// <summary>
		/// The WorkTeamBusinessObjectAssignment row object reference.
		/// </summary>
		[NonSerialized]
		protected internal WorkTeamDataSet.WorkTeamBusinessObjectAssignmentRow  row;

		private object[] values;

		[OnSerializing]
		private void OnSerializing(StreamingContext context) {
			values = row.ItemArray;
		}

		[OnDeserialized]
		private void OnDeserialized(StreamingContext context) {
			table = new WorkTeamDataSet.WorkTeamBusinessObjectsDataTable();
			row = (WorkTeamDataSet.WorkTeamBusinessObjectAssignmentRow)table.NewRow();
			row.ItemArray = values;
		}

		/// <summary>
		/// Create a new WorkTeamBusinessObjectAssignmentCreationData object.
		/// </summary>
		public WorkTeamBusinessObjectAssignmentCreationData() {
            this.table = new WorkTeamDataSet.WorkTeamBusinessObjectsDataTable();
			row = (WorkTeamDataSet.WorkTeamBusinessObjectAssignmentRow)table.NewRow();
		}

		/// <summary>
		/// Create a new WorkTeamBusinessObjectAssignmentCreationData object.
		/// </summary>
        public WorkTeamBusinessObjectAssignmentCreationData(WorkTeamIdKey workTeamIdKey, string businessObjectId, string assignmentType, string assignmentStatus) {
            this.table = new WorkTeamDataSet.WorkTeamBusinessObjectsDataTable();
			row = (WorkTeamDataSet.WorkTeamBusinessObjectAssignmentRow)table.NewRow();
			row.WorkTeamId = workTeamIdKey.Id.ToString();
			row.BusinessObjectId = businessObjectId;
			row.AssignmentType = assignmentType;
			row.AssignmentStatus = assignmentStatus;
		}

		/// <summary>
		/// Internal constructor used by the SecurityContext to read data out of 
		/// the database.
		/// </summary>
		/// <param name="row">The row instance containing the database data.</param>
		internal WorkTeamBusinessObjectAssignmentCreationData (WorkTeamDataSet.WorkTeamBusinessObjectAssignmentRow row) {
            // A fresh table is used only for column names; the row stays in its own table.
            this.table = new WorkTeamDataSet.WorkTeamBusinessObjectsDataTable(); 
			this.row = row;
		}

        /// <summary>The date this Business Object was assigned to the WorkTeam.  
        /// Accessor to the AssignmentDate property.</summary>
        /// <value>Gets and Sets the AssignmentDate for the AssignmentCreationData.</value>
        [XmlAttribute]
        public DateTime AssignmentDate {
            get {
                // A null date reads as the current local time, so two reads of an unsaved instance
                // can differ.
                if (!row.IsAssignmentDateNull())
                        return row.AssignmentDate;
                    else
                        return DateTime.Now;
                }
            set { row.AssignmentDate = value; }
        }

        /// <summary>Provides the status of the assignment of this object to the WorkTeam.  
        /// Accessor to the AssignmentStatus property.</summary>
        /// <value>Gets and Sets the AssignmentStatus value.</value>
        [XmlAttribute]
        public string AssignmentStatus {
            get { 
                    // A null column reads as "" rather than throwing the typed row's null-value
                    // exception.
                    if (!row.IsNull(table.AssignmentStatusColumn.ColumnName))
                        return row.AssignmentStatus; 
                    else
                        return "";
                }
			set { row.AssignmentStatus = value; }
		}

        /// <summary>Provides the type of this assignment of an object to the WorkTeam. 
        /// Accessor to the AssignmentType property.</summary>
        /// <value>Gets and Sets the AssignmentType for this WorkTeamBusinessObjectsCreationData</value>
        [XmlAttribute]
        public string AssignmentType {
            get { 
                    if (!row.IsNull(table.AssignmentTypeColumn.ColumnName))
						return row.AssignmentType; 
                    else
						return "";
				}
			set { row.AssignmentType = value; }
		}

        /// <summary>The WorkTeam that has been assigned a Business Object.  
        /// Accessor to the WorkTeamId property.  This instance of WorkTeamIdKey should match the instance key 
        /// provided in the WorkTeamIdKey on a call, other wise you will get an exception.</summary>
		public WorkTeamIdKey WorkTeamKey {
            get {
                // A null column yields a key for Guid.Empty, never null; a non-Guid string makes
                // the Guid constructor throw.
                if (!row.IsNull(table.WorkTeamIdColumn.ColumnName))
                    return new WorkTeamIdKey(new Guid(row.WorkTeamId));
                else
                    return new WorkTeamIdKey(Guid.Empty);
            }
			set { row.WorkTeamId = value.Id.ToString(); }
		}

        /// <summary>
        /// Provides the UniqueSequenceId for the WorkteamBusinessObjectAssignment creation.
        /// </summary>
        /// <value>Gets and Sets the UniqueSequenceId for the WorkTeamBusinessObjectAssignmentCreationData</value>
        [XmlAttribute]
        public int UniqueSequenceId {
            get {
                // -1 marks an unassigned sequence id.
                if (!row.IsNull(table.UniqueSequenceIdColumn.ColumnName)) {
                        return row.UniqueSequenceId;
                } else {
                        return -1;
                }
            }
            set { row.UniqueSequenceId = value; }
        }

        /// <summary>The Business Object assigned to the WorkTeam.  
        /// This property provides access to the BusinessObjectId properly of this creation object.</summary>
        /// <value>Gets and Sets the BusinessObjectId for the WorkTeamBusinessObjectCreationData</value>
        [XmlAttribute]
        public string BusinessObjectId {
            get { 
                    if (!row.IsNull(table.BusinessObjectIdColumn.ColumnName))
                        return row.BusinessObjectId; 
                    else
                        return "";
                }
            set { row.BusinessObjectId = value; }
        }

        /// <summary>Accessor to the WorkTeamBusinessObjectAssignmentRow property.</summary>
        /// <value>Gets the WorkTeamBusinessObjectAssignmentRow for the BasebusinessobjectCreationData</value>
		[XmlIgnore]
		public WorkTeamDataSet.WorkTeamBusinessObjectAssignmentRow Row {
			get { return row; }
		}
	}
}
