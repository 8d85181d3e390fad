/*
 * Holds group membership records seen from one identity, for relationships handled through key
 * sets. Only IdentityKey and GroupMembers are serialized. The parent and child key sets are
 * computed when read, and ContainerType and LastModified come from GroupMemberContainer.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
    using System.Xml.Serialization;
    using LanlaNex.Platform.Storage;

    /// <summary>
    /// The identity is the parent. The child key sets are taken from each member's group key.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("IdentityGroupMembersContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0", IsNullable = false)]
    [System.Xml.Serialization.XmlTypeAttribute("IdentityGroupMembersContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0")]
    public class IdentityGroupMembersContainer : GroupMemberContainer
    {

        public IdentityKey IdentityKey;

        public GroupMember[] GroupMembers;

        [XmlIgnore()]
        public override KeySet ParentKey
        {
            get
            {
                return new KeySet(IdentityKey);
            }
        }

        [XmlIgnore()]
        public override KeySet[] ChildKeys
        {
            get
            {
                // There is one entry per member, in array order. Members sharing a group key give
                // repeated child sets, and an empty array gives an empty result.
                KeySet[] childKeys = new KeySet[GroupMembers.Length];
                for (int i = 0; (i < GroupMembers.Length); i++)
                {
                    childKeys[i] = new KeySet(GroupMembers[i].GroupKey);
                }
                return childKeys;
            }
        }

        public IdentityGroupMembersContainer()
        {
        }

    }
}
