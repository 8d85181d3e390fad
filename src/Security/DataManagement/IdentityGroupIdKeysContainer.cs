/*
 * Relates one identity, by its id key, to a list of group id keys. The identity is the parent key
 * set, and each group key becomes its own child key set. Both key properties are computed on read
 * and skipped by XmlSerializer, leaving IdentityKey and GroupKeys as the serialized data.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
    using System.Xml.Serialization;
    using LanlaNex.Platform.Storage;

    [System.Xml.Serialization.XmlTypeAttribute("IdentityGroupIdKeysContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("IdentityGroupIdKeysContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/GroupMemberManager/1.0", IsNullable = false)]
    public class IdentityGroupIdKeysContainer : GroupMemberContainer
    {

        public IdentityIdKey IdentityKey;

        public GroupIdKey[] GroupKeys;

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
                // Order and count follow GroupKeys; a null array throws NullReferenceException.
                KeySet[] childKeys = new KeySet[GroupKeys.Length];
                for (int i = 0; (i < GroupKeys.Length); i++)
                {
                    childKeys[i] = new KeySet(GroupKeys[i]);
                }
                return childKeys;
            }
        }

        public IdentityGroupIdKeysContainer()
        {
        }

    }
}
