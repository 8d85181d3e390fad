namespace LanlaNex.Platform.ProcessManagement.WorkTeams {
    #region using

    using System;
    using System.Xml.Serialization;
    using LanlaNex.Platform.Security.DataManagement;
    using LanlaNex.Platform.ProcessManagement.WorkTeams;
    using LanlaNex.Platform.Storage;

    #endregion

    /// <summary>
    /// WorkTeamIdentityAssignment implementation.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "WorkTeamIdentityAssignment", Namespace = "urn:www.lanlanex.com/Platform/WorkTeams/1.0", IsNullable = false)]
    [XmlType(TypeName = "WorkTeamIdentityAssignment", Namespace = "urn:www.lanlanex.com/Platform/WorkTeams/1.0")]
    public class WorkTeamIdentityAssignment : WorkTeamIdentityAssignmentCreationData
    {
        /// <summary>
        /// Creates a new <see cref="WorkTeamIdentityAssignment"/> instance.
        /// </summary>
        public WorkTeamIdentityAssignment() 
        {

        }

        /// <summary>
        /// Creates a new <see cref="WorkTeamIdentityAssignment"/> instance.
        /// </summary>
        /// <param name="row"></param>
        public WorkTeamIdentityAssignment(WorkTeamDataSet.WorkTeamIdentityAssignmentRow row) : base(row)
        {

        }

        /// <summary>
        /// Creates a new <see cref="WorkTeamIdentityAssignment"/> instance.
        /// </summary>
        /// <param name="workTeamIdentityKey"></param>
        /// <param name="workTeamIdKey"></param>
        /// <param name="identityIdKey"></param>
        public WorkTeamIdentityAssignment(WorkTeamIdKey workTeamIdentityKey, WorkTeamIdKey workTeamIdKey, IdentityIdKey identityIdKey)
        : base(workTeamIdKey, identityIdKey)
        {
            // This runs after the base constructor has set WorkTeamId and IdentityId, and writes
            // workTeamIdentityKey's id into IdentityWorkTeamId.
            this.row.IdentityWorkTeamId = workTeamIdentityKey.Id.ToString();
        }

        /// <summary>Gets or sets WorkTeamIdentityAssignmentIdKey.</summary>
        /// <value>WorkTeamIdentityAssignmentIdKey.</value>
        public WorkTeamIdentityAssignmentIdKey WorkTeamIdentityAssignmentIdKey
        {
            get
            {
                // This resolves the column through row.Table, which requires the row's table to be
                // a WorkTeamIdentitiesDataTable. A null value gives Guid.Empty.
                if (!row.IsNull(((WorkTeamDataSet.WorkTeamIdentitiesDataTable)(row.Table)).IdentityWorkTeamIdColumn.ColumnName))
                    return new WorkTeamIdentityAssignmentIdKey(new System.Guid(row.IdentityWorkTeamId));
                else
                    return new WorkTeamIdentityAssignmentIdKey(System.Guid.Empty);
            }
            set 
            {
                this.row.IdentityWorkTeamId = value.Id.ToString(); 
            }
        }

        /// <summary>Gets or sets WorkTeamIdentityAssignmentKey.</summary>
        /// <value>WorkTeamIdentityAssignmentKey.</value>
        public WorkTeamIdentityAssignmentIdKey WorkTeamIdentityAssignmentKey
        {
            get
            {
                // This is an alias of WorkTeamIdentityAssignmentIdKey, and both read and write the
                // same IdentityWorkTeamId column.
                return WorkTeamIdentityAssignmentIdKey;
            }
            set
            {
                WorkTeamIdentityAssignmentIdKey = value;
            }
        }

        /// <summary>Gets or sets the work team and identity key of the assignment.</summary>
        /// <value>WorkTeamIdentityAssignmentWorkTeamIdentityKey.</value>
        public WorkTeamIdentityAssignmentWorkTeamIdentityKey WorkTeamIdentityAssignmentWorkTeamIdentityKey
        {
            get
            {
                // Both columns must be non-null. If either is null, both parts of the key are
                // built from Guid.Empty.
                if (!row.IsNull(((WorkTeamDataSet.WorkTeamIdentitiesDataTable)(row.Table)).WorkTeamIdColumn.ColumnName) && !row.IsNull(((WorkTeamDataSet.WorkTeamIdentitiesDataTable)(row.Table)).IdentityIdColumn.ColumnName))
                {
                    return new WorkTeamIdentityAssignmentWorkTeamIdentityKey(
                        LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamKey.Create(new System.Guid(row.WorkTeamId)),
                        LanlaNex.Platform.Security.DataManagement.IdentityKey.Create(new System.Guid(row.IdentityId)));
                }
                else
                {
                    return new WorkTeamIdentityAssignmentWorkTeamIdentityKey(
                        LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamKey.Create(System.Guid.Empty),
                        LanlaNex.Platform.Security.DataManagement.IdentityKey.Create(System.Guid.Empty));
                }

            }
            set
            {
                // Only Id-based keys are written. Any other key kind leaves the corresponding
                // column unchanged.
                if ((object)value.IdentityKey is IdentityIdKey)
                    this.row.IdentityId = ((IdentityIdKey)value.IdentityKey).Id.ToString();

                if ((object)value.WorkTeamKey is WorkTeamIdKey)
                    this.row.WorkTeamId = ((WorkTeamIdKey)value.WorkTeamKey).Id.ToString();
            }
        }
    }
}
