/*
 * Extends the row-backed work-team data with an id key and modification info. The id lives in the
 * underlying WorkTeamRow as a Guid string and is rebuilt into a key on each read; WorkTeamKey is a
 * second name for the same value. LastModified builds a ModificationInfo from the row on first use
 * and subscribes to its ChangeEvent, so later edits to that object are copied back into the row's
 * LastModified and LastModifiedBy columns.
 */
namespace LanlaNex.Platform.ProcessManagement.WorkTeams {
    #region using

    using System;
    using LanlaNex.Platform.ProcessManagement.WorkTeams;
    using LanlaNex.Platform.Storage;
    using LanlaNex.Platform.Security.DataManagement;
    using System.Xml.Serialization;

    #endregion

    /// <summary>
    /// WorkTeam implementation.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "WorkTeam", Namespace = "urn:www.lanlanex.com/Platform/WorkTeams/WorkTeam/1.0", IsNullable = false)]
    [XmlType(TypeName = "WorkTeam", Namespace = "urn:www.lanlanex.com/Platform/WorkTeams/WorkTeam/1.0")]
    public class WorkTeam : WorkTeamCreationData
    {
        /// <summary>
        /// Cached once built; null means the getter has not yet read the row.
        /// </summary>
        private ModificationInfo lastModified;

        /// <summary>
        /// Creates a new <see cref="WorkTeam"/> instance.
        /// </summary>
        public WorkTeam()
        {

        }

        /// <summary>
        /// Creates a new <see cref="WorkTeam"/> instance.
        /// </summary>
        /// <param name="workTeamIdKey"></param>
        internal WorkTeam(WorkTeamIdKey workTeamIdKey)
        {
            // The base default constructor has already made a detached row, so the id can be
            // written straight into it as the Guid's string form.
            this.row.WorkTeamId = workTeamIdKey.Id.ToString();
        }

        /// <summary>
        /// Creates a new <see cref="WorkTeam"/> instance.
        /// </summary>
        /// <param name="row"></param>
        public WorkTeam(WorkTeamDataSet.WorkTeamRow row) : base(row)
        {

        }

        /// <summary>
        /// Creates a new <see cref="WorkTeam"/> instance.
        /// </summary>
        /// <param name="idKey"></param>
        /// <param name="nameKey"></param>
        internal WorkTeam(WorkTeamIdKey idKey, WorkTeamNameKey nameKey) : base(nameKey)
        {
            // Runs after the base constructor has set Name and blanked the display fields.
            this.row.WorkTeamId = idKey.Id.ToString();
        }

        /// <summary>Gets or sets WorkTeamIdKey.</summary>
        /// <value>WorkTeamIdKey.</value>
        public WorkTeamIdKey WorkTeamIdKey
        {
            get
            {
                // A null id column yields a key built from Guid.Empty rather than null, so an
                // unset id and an empty Guid read back the same.
                if (!row.IsNull(((WorkTeamDataSet.WorkTeamsDataTable)(row.Table)).WorkTeamIdColumn.ColumnName))
                    return (WorkTeamIdKey)LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamKey.Create(new System.Guid(row.WorkTeamId));
                else
                    return (WorkTeamIdKey)LanlaNex.Platform.ProcessManagement.WorkTeams.WorkTeamKey.Create(System.Guid.Empty);
            }
            set 
            {
                // Writes the Guid's default hyphenated string form, which the getter parses back
                // with new Guid.
                this.row.WorkTeamId = value.Id.ToString(); 
            }
        }

        /// <summary>Gets or sets WorkTeamKey.</summary>
        /// <value>WorkTeamKey.</value>
        public WorkTeamIdKey WorkTeamKey
        {
            get 
            {
                return WorkTeamIdKey;
            }
            set
            {
                WorkTeamIdKey = value;
            }
        }
        
        /// <summary>
        /// Gets or sets LastModified.
        /// </summary>
        public ModificationInfo LastModified
        {
            get
            {
                if (this.lastModified == null)
                {
                    // Columns that are null in the row leave the matching ModificationInfo members
                    // at their defaults.
                    lastModified = new ModificationInfo();
                    if (!row.IsLastModifiedNull())
                    {
                        lastModified.ModificationTime = row.LastModified;
                    }
                    if (!row.IsLastModifiedByNull())
                    {
                        // The stored modifier string goes through IdentityKey.Create and an
                        // IdentityNameKey cast before being converted back to a string.
                        lastModified.ModifiedBy = (string)(IdentityNameKey)IdentityKey.Create(row.LastModifiedBy);
                    }
                    // Subscribing here means any later change made through the returned object is
                    // copied into the row by LastModifiedChanged.
                    lastModified.ChangeEvent += new ModificationInfo.ChangedHandler(LastModifiedChanged);
                }

                return lastModified;
            }
            set
            {
                this.lastModified = value;
                this.lastModified.ChangeEvent += new ModificationInfo.ChangedHandler(this.LastModifiedChanged);
                // Pushes the new object's values into the row at once, since the subscription only
                // catches later changes; the getter returns the field just set.
                this.LastModifiedChanged(this.LastModified);
            }
        }       

        /// <summary>
        /// Called when [last modified changed].
        /// </summary>
        /// <param name="modificationInfo">The modification info.</param>
        protected void LastModifiedChanged(ModificationInfo modificationInfo)
        {
			// ModificationTime is always written, while a null ModifiedBy leaves the row's
			// existing LastModifiedBy as it was.
			row.LastModified = LastModified.ModificationTime;
           
			if ( LastModified.ModifiedBy != null )
				row.LastModifiedBy = LastModified.ModifiedBy;
        }
    }
}
