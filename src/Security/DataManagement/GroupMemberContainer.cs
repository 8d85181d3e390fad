/*
 * Abstract base for the group member relationship containers. Subclasses supply the parent and
 * child key sets, and this class supplies the container type name and a modification record. The
 * XmlInclude list names six subclasses so XmlSerializer can read or write them where this base
 * type is declared; a new subclass must be added there to serialize through the base.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
    using LanlaNex.Platform.Storage;
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute("GroupMemberContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentityGroupIdKeysContainer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentityGroupMembersContainer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupGroupMembersContainer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupIdentitysContainer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupIdentityIdKeysContainer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IdentityGroupsContainer))]
    [System.Xml.Serialization.XmlRootAttribute("GroupMemberContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0", IsNullable = false)]
    public abstract class GroupMemberContainer : IRelationshipContainer
    {
        private ModificationInfo modificationInfo;

        public string ContainerType
        {
            get
            {
                // Each read creates a fresh SecurityDataSet only to take its GroupMembers table
                // name, so every container in this family reports the same type string.
                return new SecurityDataSet().GroupMembers.TableName;
            }
        }

        [XmlIgnore()]
        public abstract KeySet ParentKey
        {
            get;
        }

        [XmlIgnore()]
        public abstract KeySet[] ChildKeys
        {
            get;
        }

        public ModificationInfo LastModified
        {
            get
            {
                return modificationInfo;
            }
            set
            {
                modificationInfo = value;
            }
        }
    }
}
