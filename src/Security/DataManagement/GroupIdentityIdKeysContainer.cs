/*
 * Relates one group, identified by its id key, to a list of identity id keys, without involving
 * full member objects. ParentKey wraps GroupKey and ChildKeys wraps each entry of IdentityKeys.
 * Both are computed on each read and skipped by XmlSerializer, so only the two public fields are
 * stored.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
    using System.Xml.Serialization;
    using LanlaNex.Platform.Storage;

    [System.Xml.Serialization.XmlTypeAttribute("GroupIdentityIdKeysContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("GroupIdentityIdKeysContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0", IsNullable = false)]
    public class GroupIdentityIdKeysContainer : GroupMemberContainer
    {

        public GroupIdKey GroupKey;

        public IdentityIdKey[] IdentityKeys;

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
                // Each key becomes its own one-key set. Nothing here removes duplicates, so two
                // identical entries give two child sets.
                KeySet[] childKeys = new KeySet[IdentityKeys.Length];
                for (int i = 0; (i < IdentityKeys.Length); i++)
                {
                    childKeys[i] = new KeySet(IdentityKeys[i]);
                }
                return childKeys;
            }
        }

        public GroupIdentityIdKeysContainer()
        {
        }

    }
}
