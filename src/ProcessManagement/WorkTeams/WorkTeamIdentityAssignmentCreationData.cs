/*
 * Wraps one work-team identity row holding the ids of a work team and an identity, both stored as
 * Guid strings and read back as id keys. As with the work-team data, the row and table are skipped
 * by binary serialization and carried across as an array of column values, which is poured into a
 * new detached row after deserializing. Every constructor leaves a row in place, so the key
 * properties can be read and written at once.
 */
namespace LanlaNex.Platform.ProcessManagement.WorkTeams {
    #region using

    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using LanlaNex.Platform.Utility;
    using LanlaNex.Platform.Security.DataManagement;
    using LanlaNex.Platform.ProcessManagement.WorkTeams;

    #endregion

    /// <summary>
    /// WorkTeamIdentityAssignment
    /// </summary>
    [Serializable]
    [ConceptName("WorkTeamIdentityAssignment")]
    [SubAuthorityModule("ProcessManagement")]
    [XmlRoot(ElementName = "WorkTeamIdentityAssignmentCreationData", Namespace = "urn:www.lanlanex.com/Platform/WorkTeams/1.0", IsNullable = false)]
    [XmlType(TypeName = "WorkTeamIdentityAssignmentCreationData", Namespace = "urn:www.lanlanex.com/Platform/WorkTeams/1.0")]
    public class WorkTeamIdentityAssignmentCreationData
    {
        /// <summary>
        /// Used only for its column names in the key getters; when a row is passed in, that row
        /// belongs to some other table.
        /// </summary>
        [NonSerialized]
        private WorkTeamDataSet.WorkTeamIdentitiesDataTable table;

        [NonSerialized]
        protected internal WorkTeamDataSet.WorkTeamIdentityAssignmentRow row;

        /// <summary>
        /// The row's column values in column order, filled just before serializing.
        /// </summary>
        private object[] values;

        [OnSerializing]
        private void OnSerializing(StreamingContext context)
        {
            values = row.ItemArray;
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            table = new WorkTeamDataSet.WorkTeamIdentitiesDataTable();
            row = (WorkTeamDataSet.WorkTeamIdentityAssignmentRow)table.NewRow();
            // Binary deserialization skips the constructors, so the table and row must be
            // recreated before the values are restored.
            row.ItemArray = values;
        }


        /// <summary>
        /// Creates a new <see cref="WorkTeamIdentityAssignmentCreationData"/> instance.
        /// </summary>
        public WorkTeamIdentityAssignmentCreationData()
        {

            table = new WorkTeamDataSet.WorkTeamIdentitiesDataTable();
            row = (WorkTeamDataSet.WorkTeamIdentityAssignmentRow)table.NewRow();
        }

        /// <summary>
        /// Creates a new <see cref="WorkTeamIdentityAssignmentCreationData"/> instance.
        /// </summary>
        /// <param name="workTeamIdKey"></param>
        /// <param name="identityIdKey"></param>
        public WorkTeamIdentityAssignmentCreationData(WorkTeamIdKey workTeamIdKey, IdentityIdKey identityIdKey)
        {
            table = new WorkTeamDataSet.WorkTeamIdentitiesDataTable();
            row = (WorkTeamDataSet.WorkTeamIdentityAssignmentRow)table.NewRow();
            // Both id columns are filled, so both getters return the ids given here.
            this.row.WorkTeamId = workTeamIdKey.Id.ToString();
            this.row.IdentityId = identityIdKey.Id.ToString();
        }

        /// <summary>
        /// Creates a new <see cref="WorkTeamIdentityAssignmentCreationData"/> instance.
        /// </summary>
        /// <param name="row"></param>
        internal WorkTeamIdentityAssignmentCreationData(WorkTeamDataSet.WorkTeamIdentityAssignmentRow row)
        {
            this.table = new WorkTeamDataSet.WorkTeamIdentitiesDataTable();
            // The passed row is kept as is, so writes through the properties change the caller's
            // row.
            this.row = row;
        }

        /// <summary>Gets or sets WorkTeamKey.</summary>
        /// <value>WorkTeamKey.</value>
        public WorkTeamIdKey WorkTeamKey
        {
            get
            {
                // A null column yields a key wrapping Guid.Empty rather than null.
                if (!row.IsNull(table.WorkTeamIdColumn.ColumnName))
                    return new WorkTeamIdKey(new System.Guid(row.WorkTeamId));
                else
                    return new WorkTeamIdKey(System.Guid.Empty);
            }
            set
            {
                this.row.WorkTeamId = value.Id.ToString();
            }
        }

        /// <summary>Gets or sets IdentityKey.</summary>
        /// <value>IdentityKey.</value>
        public virtual IdentityIdKey IdentityKey
        {
            get
            {
                if (!row.IsNull(table.IdentityIdColumn.ColumnName))
                    return new IdentityIdKey(new System.Guid(row.IdentityId));
                else
                    return new IdentityIdKey(System.Guid.Empty);
            }
            set
            {
                this.row.IdentityId = value.Id.ToString();
            }
        }


        
        /// <summary>
        /// Gets WorkTeamIdentityAssignmentRow.
        /// </summary>
        [XmlIgnore]
        public WorkTeamDataSet.WorkTeamIdentityAssignmentRow Row
        {
            // Exposes the live row, so writes through it change what the key properties return;
            // unlike the work-team data class there is no setter.
            get { return this.row; }
        }
    }
}
