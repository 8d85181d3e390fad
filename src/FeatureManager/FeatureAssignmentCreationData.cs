using System;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;

using LanlaNex.Platform.Security.DataManagement;
using LanlaNex.Platform.Utility;

namespace LanlaNex.Platform.FeatureManager
{
    /// <summary>
    /// This class represents the creation data for a FeatureAssignment
    /// </summary>
    [Serializable()]
    [XmlType("FeatureAssignmentCreationData", Namespace="urn:www.lanlanex.com/Platform/FeatureManager/1.0")]
    [XmlRoot("FeatureAssignmentCreationData", Namespace="urn:www.lanlanex.com/Platform/FeatureManager/1.0", IsNullable=false)]
    [SubAuthorityModule("Feature")]
    [ConceptName("FeatureAssignment")]
    public class FeatureAssignmentCreationData : ISerializable
    {

        /// <summary>
        /// NonSerialized because GetObjectData and the serialization constructor move the values
        /// field by field.
        /// </summary>
        [NonSerialized] protected internal FeatureAssignmentDataSet.FeatureAssignmentIdentityRow row;
        [NonSerialized] private FeatureAssignmentDataSet.FeatureAssignmentIdentityDataTable table;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the FeatureAssignmentCreationData class.
        /// </summary>
        public FeatureAssignmentCreationData()
        {
            table = new FeatureAssignmentDataSet.FeatureAssignmentIdentityDataTable();
            row = (FeatureAssignmentDataSet.FeatureAssignmentIdentityRow) table.NewRow();
        }

        /// <summary>
        /// Initializes a new instance of the FeatureAssignmentCreationData class.
        /// </summary>
        /// <param name="row">DataRow representing the Feature.</param>
        internal FeatureAssignmentCreationData(FeatureAssignmentDataSet.FeatureAssignmentIdentityRow row)
        {
            this.row = row;
            table = (FeatureAssignmentDataSet.FeatureAssignmentIdentityDataTable)row.Table;
        }

        /// <summary>
        /// Creates a new instance of a FeatureAssignmentCreationData object (constructor helper).
        /// </summary>
        /// <param name="identityKey">Identity key for the new FeatureAssignmentCreationData object.</param>
        /// <param name="idKey">Feature key for the new FeatureAssignmentCreationData object.</param>
        /// <param name="bEnabled">Enabled status for the new FeatureAssignmentCreationData.</param>
        /// <remarks>An identifier assigned by the system is modelled by an ID key.</remarks>
        public FeatureAssignmentCreationData(IdentityIdKey identityKey, FeatureIdKey idKey, bool bEnabled)
            :this(identityKey, idKey)
        {
            this.row.Enabled = bEnabled;
        }

        /// <summary>
        /// Creates a new instance of a FeatureAssignmentCreationData object (constructor helper).
        /// </summary>
        /// <param name="identityKey">Identity key for the new FeatureAssignmentCreationData object.</param>
        /// <param name="idKey">Feature key for the new FeatureAssignmentCreationData object.</param>
        /// <remarks>An identifier assigned by the system is modelled by an ID key.</remarks>
        public FeatureAssignmentCreationData(IdentityIdKey identityKey, FeatureIdKey idKey)
        {
            this.table = new FeatureAssignmentDataSet.FeatureAssignmentIdentityDataTable();
            this.row = (FeatureAssignmentDataSet.FeatureAssignmentIdentityRow) this.table.NewRow();

            // Both IDs are stored as text, so ToString on each key must give a form that new Guid
            // can parse back in the getters.
            this.row.IdentityId = identityKey.ToString();
            this.row.FeatureId = idKey.ToString();
            this.row.Enabled = false;
        }

        #endregion

        #region Serialization Attributes

        /// <summary>
        /// Gets and sets the FeatureAssignment's Feature ID, as a string.
        /// </summary>
        [XmlAttribute()]
        public Guid FeatureID
        {
            // A null column reads as Guid.Empty rather than throwing.
            get { return row.IsFeatureIdNull() ? System.Guid.Empty : new Guid(row.FeatureId); }
            set { row.FeatureId = value.ToString(); }
        }

        /// <summary>
        /// Gets and sets the FeatureAssignment's Identity ID, as a string.
        /// </summary>
        [XmlAttribute()]
        public Guid IdentityID
        {
            get {return row.IsIdentityIdNull() ? System.Guid.Empty : new Guid(row.IdentityId); }
            set {row.IdentityId = value.ToString();}
        }

        /// <summary>
        /// Gets and sets the FeatureAssignment's enabled state.
        /// </summary>
        /// <value>True if the FeatureAssignment is enabled, false otherwise.</value>
        [XmlAttribute()]
        public bool Enabled
        {
            // A null Enabled column reads as false.
            get { return (false == row.IsEnabledNull() && row.Enabled); }
            set { row.Enabled = value; }
        }

        /// <summary>
        /// Gets and sets the FeatureAssignment's member link id
        /// </summary>
        [XmlAttribute()]
        public int FeatureMembershipId 
        {
            // A null column reads as -1. The stored text is parsed with the invariant culture.
            get { return !row.IsNull(table.FeatureMembershipIdColumn) ? Convert.ToInt32(row.FeatureMembershipId, CultureInfo.InvariantCulture) : -1; }
            set { row.FeatureMembershipId = value.ToString(CultureInfo.InvariantCulture); }
        }

        [XmlIgnore()]
        public FeatureAssignmentDataSet.FeatureAssignmentIdentityRow Row
        {
            get { return this.row; }
        }

        #endregion

        #region ISerializable methods

        /// <summary>
        /// Object based serialization constructor.
        /// </summary>
        protected FeatureAssignmentCreationData(SerializationInfo info, StreamingContext context)
        {
            this.table = new FeatureAssignmentDataSet.FeatureAssignmentIdentityDataTable();
            this.row = (FeatureAssignmentDataSet.FeatureAssignmentIdentityRow) table.NewRow();

            // Keys must match those written by GetObjectData.
            this.row.FeatureId = info.GetString("FeatureID");
            this.row.IdentityId = info.GetString("IdentityID");
            this.row.Enabled = info.GetBoolean("Enabled");
            this.row.FeatureMembershipId = info.GetString("FeatureMembershipId");
        }

        /// <summary>
        /// Object based serialization method.
        /// </summary>
        public virtual void GetObjectData (SerializationInfo info, StreamingContext context)
        {
            // A null column makes the typed row accessor throw, so all four fields need values
            // before serializing.
            info.AddValue("FeatureID", row.FeatureId);
            info.AddValue("IdentityID", row.IdentityId);
            info.AddValue("Enabled", row.Enabled);
            info.AddValue("FeatureMembershipId", row.FeatureMembershipId);
       }

        #endregion
    }
}
