/*
 * Gathers attribute grants under one security attribute key, which becomes the parent key set,
 * with one child key set per grant. ParentKey and ChildKeys are recomputed on each read and not
 * written to XML, so only SecurityAttributeKey and AttributeGrants are serialized.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
    using System.Xml.Serialization;
    using LanlaNex.Platform.Storage;

    [System.Xml.Serialization.XmlRootAttribute("SecurityAttributeAttributeGrantsContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrantManager/1.0", IsNullable = false)]
    [System.Xml.Serialization.XmlTypeAttribute("SecurityAttributeAttributeGrantsContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrantManager/1.0")]
    public class SecurityAttributeAttributeGrantsContainer : AttributeGrantContainer
    {

        public SecurityAttributeKey SecurityAttributeKey;

        public AttributeGrant[] AttributeGrants;

        [XmlIgnore()]
        public override KeySet ParentKey
        {
            get
            {
                return new KeySet(SecurityAttributeKey);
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
                    // Each child set comes from a three-position array, with the identity key at
                    // position 0 and the application key at position 2. childKeys[i] keeps the set
                    // built after both are filled. A null AttributeGrants throws when its Length
                    // is read, and an empty one gives an empty result.
                    BaseKey[] keys = new BaseKey[3];
                    keys[0] = AttributeGrants[i].IdentityKey;
                    childKeys[i] = new KeySet(keys);
                    keys[2] = AttributeGrants[i].ApplicationKey;
                    childKeys[i] = new KeySet(keys);
                }
                return childKeys;
            }
        }

        public SecurityAttributeAttributeGrantsContainer()
        {
        }

    }
}
