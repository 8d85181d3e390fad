/*
 * Describes the links between a work team and its identities as an IRelationshipContainer that
 * XmlSerializer can read and write. The abstract base fixes the container type and carries
 * modification info. Each subclass holds its own keys and turns them into one parent KeySet and a
 * set of child KeySets. XmlInclude lists the subclasses so they serialize through a base-typed
 * reference.
 */
namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
	using System;
	using System.Xml.Serialization;
	using LanlaNex.Platform.Security.DataManagement;
	using LanlaNex.Platform.Storage;

	[XmlType("WorkTeamIdentityAssignmentContainer", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignmentManager/1.0")]
	[XmlRoot("WorkTeamIdentityAssignmentContainer", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignmentManager/1.0", IsNullable=false)]
	[XmlInclude(typeof(IdentityWorkTeamsContainer))]
	[XmlInclude(typeof(IdentityWorkTeamIdentitiesContainer))]
	[XmlInclude(typeof(WorkTeamWorkTeamIdentitiesContainer))]
	[XmlInclude(typeof(IdentityWorkTeamIdKeysContainer))]
	[XmlInclude(typeof(WorkTeamIdentityIdKeysContainer))]
	public abstract class WorkTeamIdentityAssignmentContainer  : IRelationshipContainer
	{
        #region MUST Implement Abstract Properties
        /// <summary>
        /// Computed from subclass fields, so XmlIgnore keeps these out of the XML.
        /// </summary>
        [XmlIgnore]
        public abstract KeySet ParentKey { get; }
        [XmlIgnore]
        public abstract KeySet[] ChildKeys { get; }
        #endregion

        #region Properties
        /// <summary>
        /// Get the Type of the container.
        /// </summary>
        public string ContainerType
        {
            // Creates a WorkTeamDataSet on each read only to take the WorkTeamIdentities table
            // name, so every subclass reports the same type string.
            get { return new WorkTeamDataSet().WorkTeamIdentities.TableName; }
        }

        /// <summary>
        /// Modification information for the container.
        /// </summary>
        public ModificationInfo LastModified
        {
            get { return modificationInfo; }
            set { modificationInfo = value; }
        }
        #endregion

        #region Member Variables
        ModificationInfo modificationInfo;
		#endregion
	}

	[XmlType("WorkTeamIdentityIdKeysContainer", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignmentManager/1.0")]
	public class WorkTeamIdentityIdKeysContainer : WorkTeamIdentityAssignmentContainer
	{
		public WorkTeamIdKey WorkTeamKey;
		public IdentityIdKey[] IdentityKeys;

        #region Parent/Child Keys
        [XmlIgnore]
        public override KeySet ParentKey
        {
            get { return new KeySet(WorkTeamKey); }
        }
        [XmlIgnore]
		public override KeySet[] ChildKeys
		{
            get
            {
                // Wraps each identity key in its own KeySet in array order, so three identity keys
                // give three one-key sets. A new array is built on each read, and IdentityKeys
                // must not be null.
                KeySet[] keys = new KeySet[IdentityKeys.Length];
                for (int i = 0; i < IdentityKeys.Length; i++)
                {
                    keys[i] = new KeySet(IdentityKeys[i]);
                }
                return keys;
            }
        }
        #endregion
    }
}
