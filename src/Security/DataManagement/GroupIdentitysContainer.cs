/*
 * Relates one group id key to full Identity objects, exposing the group as the parent key set and
 * each identity's key as a child key set. The keys are recalculated on each read. ParentKey and
 * ChildKeys are XmlIgnore, so serialization writes only GroupKey and the Identitys array.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
    using System.Xml.Serialization;
    using LanlaNex.Platform.Storage;

    [System.Xml.Serialization.XmlRootAttribute("GroupIdentitysContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0", IsNullable = false)]
    [System.Xml.Serialization.XmlTypeAttribute("GroupIdentitysContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0")]
    public class GroupIdentitysContainer : GroupMemberContainer
    {

        public GroupIdKey GroupKey;

        public Identity[] Identitys;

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
                KeySet[] childKeys = new KeySet[Identitys.Length];
                for (int i = 0; (i < Identitys.Length); i++)
                {
                    // Identity.IdentityKey returns the id-based key, or a key made from Guid.Empty
                    // when that identity's row has a null id column.
                    childKeys[i] = new KeySet(Identitys[i].IdentityKey);
                }
                return childKeys;
            }
        }

        public GroupIdentitysContainer()
        {
        }

    }
}
