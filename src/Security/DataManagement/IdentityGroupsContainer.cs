/*
 * Relates one identity id key to full Group objects. The identity forms the parent key set, and
 * each group's GroupKey forms a child key set. The key properties are derived on every read and
 * excluded from XML, so only IdentityKey and Groups are written.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
    using System.Xml.Serialization;
    using LanlaNex.Platform.Storage;

    [System.Xml.Serialization.XmlTypeAttribute("IdentityGroupsContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("IdentityGroupsContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0", IsNullable = false)]
    public class IdentityGroupsContainer : GroupMemberContainer
    {

        public IdentityIdKey IdentityKey;

        public Group[] Groups;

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
                // Groups must not be null, since its Length is read. The result has one set per
                // group, in the same order.
                KeySet[] childKeys = new KeySet[Groups.Length];
                for (int i = 0; (i < Groups.Length); i++)
                {
                    childKeys[i] = new KeySet(Groups[i].GroupKey);
                }
                return childKeys;
            }
        }

        public IdentityGroupsContainer()
        {
        }

    }
}
