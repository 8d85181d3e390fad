/*
 * Collects attribute grants under one application key: the application becomes the parent key set
 * and each grant becomes one child key set. ParentKey and ChildKeys are rebuilt on every read and
 * marked XmlIgnore, so XmlSerializer writes only ApplicationKey and the AttributeGrants array.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
    using System.Xml.Serialization;
    using LanlaNex.Platform.Storage;

    [System.Xml.Serialization.XmlTypeAttribute("ApplicationAttributeGrantsContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrantManager/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("ApplicationAttributeGrantsContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrantManager/1.0", IsNullable = false)]
    public class ApplicationAttributeGrantsContainer : AttributeGrantContainer
    {

        public ApplicationKey ApplicationKey;

        public AttributeGrant[] AttributeGrants;

        [XmlIgnore()]
        public override KeySet ParentKey
        {
            get
            {
                return new KeySet(ApplicationKey);
            }
        }

        [XmlIgnore()]
        public override KeySet[] ChildKeys
        {
            get
            {
                // The result has one key set per grant, in array order. An empty array gives an
                // empty result, and a null array throws NullReferenceException when its Length is
                // read.
                KeySet[] childKeys = new KeySet[AttributeGrants.Length];
                for (int i = 0; (i < AttributeGrants.Length); i++)
                {
                    // Each child set comes from a two-position array, with the identity key at
                    // position 0 and the security attribute key at position 1. The entry kept in
                    // childKeys[i] is the set built after both positions are filled.
                    BaseKey[] keys = new BaseKey[2];
                    keys[0] = AttributeGrants[i].IdentityKey;
                    childKeys[i] = new KeySet(keys);
                    keys[1] = AttributeGrants[i].SecurityAttributeKey;
                    childKeys[i] = new KeySet(keys);
                }
                return childKeys;
            }
        }

        public ApplicationAttributeGrantsContainer()
        {
        }

    }
}
