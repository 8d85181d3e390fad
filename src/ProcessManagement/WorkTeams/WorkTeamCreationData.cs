/*
 * Wraps one WorkTeamRow and exposes its name, display name and description columns as properties,
 * with null columns read back as empty strings. The row and its table are left out of binary
 * serialization; instead the row's values are copied into an object array just before serializing
 * and poured into a fresh row of a new table after deserializing. Every constructor creates a
 * table, and all but the row-taking one also create a new detached row from it, so the properties
 * have a row to read and write.
 */
namespace LanlaNex.Platform.ProcessManagement.WorkTeams {
    #region using

    using LanlaNex.Platform.ProcessManagement.WorkTeams;
    using LanlaNex.Platform.Security.DataManagement;
    using LanlaNex.Platform.Storage;
    using LanlaNex.Platform.Utility;
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    #endregion

    /// <summary>
    /// WorkTeamCreationData implementation.
    /// </summary>
    [XmlRoot(ElementName = "WorkTeamCreationData", Namespace = "urn:www.lanlanex.com/Platform/WorkTeams/WorkTeam/1.0", IsNullable = false)]
    [Serializable]
    [ConceptName("WorkTeam")]
    [SubAuthorityModule("ProcessManagement")]
    [XmlType(TypeName = "WorkTeamCreationData", Namespace = "urn:www.lanlanex.com/Platform/WorkTeams/WorkTeam/1.0")]
    public class WorkTeamCreationData
    {
        /// <summary>
        /// Subclasses write their own columns, such as WorkTeamId, into this same row.
        /// </summary>
        [NonSerialized]
        protected internal WorkTeamDataSet.WorkTeamRow row;

        /// <summary>
        /// Used by the name getter only for its column name; when a row is passed in, this is a
        /// separate empty table of the same typed class.
        /// </summary>
        [NonSerialized]
        private WorkTeamDataSet.WorkTeamsDataTable table;

        /// <summary>
        /// The only state carried by binary serialization: the row's column values in column order.
        /// </summary>
        private object[] values;

        [OnSerializing]
        private void OnSerializing(StreamingContext context)
        {
            // Needs a non-null row, which the constructors provide unless Row has since been set
            // to null.
            values = row.ItemArray;
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            table = new WorkTeamDataSet.WorkTeamsDataTable();
            // Binary deserialization does not run the constructors, so the table and row are
            // rebuilt here; the row is left detached from the table, as in the constructors.
            row = (WorkTeamDataSet.WorkTeamRow)table.NewRow();
            row.ItemArray = values;
        }

        /// <summary>
        /// Creates a new <see cref="WorkTeamCreationData"/> instance.
        /// </summary>
        public WorkTeamCreationData()
        {

            table = new WorkTeamDataSet.WorkTeamsDataTable();
            // NewRow only creates the row; it is not added to the table, so nothing here tracks it
            // as a table member.
            row = (WorkTeamDataSet.WorkTeamRow)table.NewRow();
        }

        /// <summary>
        /// Creates a new <see cref="WorkTeamCreationData"/> instance.
        /// </summary>
        /// <param name="row"></param>
        public WorkTeamCreationData(WorkTeamDataSet.WorkTeamRow row)
        {
            this.table = new WorkTeamDataSet.WorkTeamsDataTable();
            // The given row is used as is, whichever table it belongs to.
            this.row = row;
        }

        /// <summary>
        /// Creates a new <see cref="WorkTeamCreationData"/> instance.
        /// </summary>
        /// <param name="nameKey"></param>
        public WorkTeamCreationData(WorkTeamNameKey nameKey)
        {
            table = new WorkTeamDataSet.WorkTeamsDataTable();
            row = (WorkTeamDataSet.WorkTeamRow)table.NewRow();
            row.Name = nameKey.Name;
            // The display fields are set to empty strings so they are not null in the new row.
            row.DisplayDescription = "";
            row.DisplayName = "";
            row.refnameDescription = "";
        }

        /// <summary>
        /// Creates a new <see cref="WorkTeamCreationData"/> instance.
        /// </summary>
        /// <param name="nameKey"></param>
        /// <param name="strDisplayName"></param>
        /// <param name="srefnameDescription"></param>
        /// <param name="strDisplayDescription"></param>
        public WorkTeamCreationData(WorkTeamNameKey nameKey, string strDisplayName, string srefnameDescription, string strDisplayDescription)
        {
            table = new WorkTeamDataSet.WorkTeamsDataTable();
            row = (WorkTeamDataSet.WorkTeamRow)table.NewRow();
            row.Name = nameKey.Name;
            row.DisplayDescription = strDisplayDescription;
            row.DisplayName = strDisplayName;
            // The strings are stored unchecked; a null argument makes that column null, which its
            // getter then reads as "".
            row.refnameDescription = srefnameDescription;
        }

        /// <summary>
        /// Gets WorkTeamRow.
        /// </summary>
        [XmlIgnore]
        public WorkTeamDataSet.WorkTeamRow Row
        {
            get { return this.row; }
            // Replacing the row leaves table unchanged; it is still only used for column names.
            set { this.row = value; }
        }

        /// <summary>Gets or sets WorkTeamNameKey.</summary>
        /// <value>WorkTeamNameKey.</value>
        public WorkTeamNameKey WorkTeamNameKey
        {
            get
            {
                // A null Name gives a new key with Name "" instead of going through
                // WorkTeamKey.Create.
                if (!row.IsNull(table.NameColumn.ColumnName))
                    return (WorkTeamNameKey)WorkTeamKey.Create(row.Name);
                else
                    return new WorkTeamNameKey() { Name = "" };
            }
            set
            {
                this.row.Name = value.Name;
            }
        }

        /// <summary>Gets or sets DisplayDescription.</summary>
        /// <value>DisplayDescription.</value>
        [XmlAttribute]
        public string DisplayDescription
        {
            get
            {
                // Null reads as "", so callers cannot tell an empty description from a missing
                // one.
                if (!row.IsDisplayDescriptionNull())
                    return row.DisplayDescription;
                else
                    return "";
            }
            set
            {
                this.row.DisplayDescription = value;
            }
        }

        /// <summary>Gets or sets DisplayName.</summary>
        /// <value>DisplayName.</value>
        [XmlAttribute]
        public string DisplayName
        {
            get
            {
                if (!row.IsDisplayNameNull())
                    return row.DisplayName;
                else
                    return "";
            }
            set
            {
                this.row.DisplayName = value;
            }
        }

        /// <summary>Gets or sets refnameDescription.</summary>
        /// <value>refnameDescription.</value>
        [XmlAttribute]
        public string refnameDescription
        {
            get
            {
                if (!row.IsrefnameDescriptionNull())
                    return row.refnameDescription;
                else
                    return "";
            }
            set
            {
                this.row.refnameDescription = value;
            }
        }
    }
}
