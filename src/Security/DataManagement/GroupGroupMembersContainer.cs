/*
 * Groups member records under a single group for relationship handling through key sets. The base
 * class supplies ContainerType and LastModified, and this class supplies the two key properties.
 * Those keys are recomputed on every read and excluded from XML, so only GroupKey and GroupMembers
 * are written.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
    using System.Xml.Serialization;
    using LanlaNex.Platform.Storage;

    /// <summary>
    /// The group is the parent; each child key set wraps a member's identity key.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("GroupGroupMembersContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0", IsNullable = false)]
    [System.Xml.Serialization.XmlTypeAttribute("GroupGroupMembersContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0")]
    public class GroupGroupMembersContainer : GroupMemberContainer
    {

        public GroupKey GroupKey;

        public GroupMember[] GroupMembers;

        [XmlIgnore()]
        public override KeySet ParentKey
        {
            get
            {
                return new KeySet(GroupKey);
            }
        }

        [XmlIgnore()]
        public override KeySet[] ChildKeys
        {
            get
            {
                // The output length equals GroupMembers.Length and its order follows the array. A
                // null array throws NullReferenceException.
                KeySet[] childKeys = new KeySet[GroupMembers.Length];
                for (int i = 0; (i < GroupMembers.Length); i++)
                {
                    childKeys[i] = new KeySet(GroupMembers[i].IdentityKey);
                }
                return childKeys;
            }
        }

        public GroupGroupMembersContainer()
        {
        }

    }
}
