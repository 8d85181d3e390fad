/*
 * Collects attribute grants under one identity key, exposing the identity as the parent key set
 * and one key set per grant as children. Both key properties are rebuilt on each read and marked
 * XmlIgnore, so XML carries only IdentityKey and the grant array.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
    using System.Xml.Serialization;
    using LanlaNex.Platform.Storage;

    [System.Xml.Serialization.XmlTypeAttribute("IdentityAttributeGrantsContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrantManager/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("IdentityAttributeGrantsContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrantManager/1.0", IsNullable = false)]
    public class IdentityAttributeGrantsContainer : AttributeGrantContainer
    {

        public IdentityKey IdentityKey;

        public AttributeGrant[] AttributeGrants;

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
                KeySet[] childKeys = new KeySet[AttributeGrants.Length];
                for (int i = 0; (i < AttributeGrants.Length); i++)
                {
                    // Each child set comes from a three-position array, with the security
                    // attribute key at position 1 and the application key at position 2. The value
                    // kept in childKeys[i] is the set built after both are filled. A null grant
                    // array throws when its Length is read.
                    BaseKey[] keys = new BaseKey[3];
                    keys[1] = AttributeGrants[i].SecurityAttributeKey;
                    childKeys[i] = new KeySet(keys);
                    keys[2] = AttributeGrants[i].ApplicationKey;
                    childKeys[i] = new KeySet(keys);
                }
                return childKeys;
            }
        }

        public IdentityAttributeGrantsContainer()
        {
        }

    }
}
