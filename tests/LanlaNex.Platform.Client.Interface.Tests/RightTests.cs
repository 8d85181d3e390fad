/*
 * Checks that rights, right grants, security attributes and attribute grants keep the keys they
 * are built from, read them back from their data rows, compare by value and survive
 * RoundTrip.Binary. Each entity exposes its row, and copies built from that row show that equality
 * and hash codes follow the row's contents. The container checks cover which keys each container
 * reports as parent and children. The collection checks cover lookup by name or by id when
 * duplicates are present. The last check covers the argument rules of AuthorizationBindingContext.
 * The static helpers build keys through the Create factories and cast them to the concrete key
 * type each constructor takes.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Xunit;
using LanlaNex.Platform.Security.Client;
using LanlaNex.Platform.Security.DataManagement;
using LanlaNex.Platform.Storage;
using AttributeType = LanlaNex.Platform.Security.DataManagement.AttributeType;

namespace LanlaNex.Platform.Client.Interface.Tests
{
    public class RightTests
    {
        /// <summary>
        /// Fixed ids let assertions compare against known values; GrantId serves as the id of both
        /// grant kinds and, in the id collection check, as an id that no right has.
        /// </summary>
        static readonly Guid ReadId = new Guid("40000000-0000-0000-0000-000000000001");
        static readonly Guid WriteId = new Guid("40000000-0000-0000-0000-000000000002");
        static readonly Guid AttributeId = new Guid("50000000-0000-0000-0000-000000000001");
        static readonly Guid GrantId = new Guid("60000000-0000-0000-0000-000000000001");
        static readonly Guid IdentityId = new Guid("70000000-0000-0000-0000-000000000001");

        /// <summary>
        /// Create with a Guid yields an id key and Create with a string yields a name key, so each
        /// cast matches the overload used.
        /// </summary>
        internal static Right NewRight(Guid id, string name)
        {
            return new Right((RightIdKey)RightKey.Create(id), (RightNameKey)RightKey.Create(name));
        }

        static RightIdKey RightIdKey(Guid id) { return (RightIdKey)RightKey.Create(id); }
        static RightNameKey RightNameKey(string name) { return (RightNameKey)RightKey.Create(name); }
        static SecurityAttributeIdKey AttributeIdKey(Guid id) { return (SecurityAttributeIdKey)SecurityAttributeKey.Create(id); }
        /// <summary>
        /// Every attribute name key here shares one AttributeType, so these keys differ only by
        /// value, as 'admin' against 'guest'.
        /// </summary>
        static SecurityAttributeNameKey AttributeNameKey(string value) { return (SecurityAttributeNameKey)SecurityAttributeKey.Create(new AttributeType("role", "urn:roles"), value); }
        static IdentityIdKey IdentityIdKey(Guid id) { return (IdentityIdKey)IdentityKey.Create(id); }
        /// <summary>
        /// Builds the domain moniker by taking the text of Invalid, replacing 'invalid' with 'all'
        /// and parsing the result, so it relies on that text containing 'invalid'.
        /// </summary>
        static SecurityDomainMoniker AllDomain() { return SecurityDomainMoniker.Parse(SecurityDomainMoniker.Invalid.ToString().Replace("invalid", "all")); }

        static AttributeGrant NewAttributeGrant()
        {
            // Sets the attribute id key and the name key together with an identity, domain and
            // application, so the container checks can see which of them each container reports.
            return new AttributeGrant((AttributeGrantIdKey)AttributeGrantKey.Create(GrantId), IdentityIdKey(IdentityId),
                AttributeIdKey(AttributeId), AttributeNameKey("admin"), AllDomain(), (ApplicationNameKey)ApplicationKey.Create("billing"));
        }

        static RightGrant NewRightGrant()
        {
            return new RightGrant((RightGrantIdKey)RightGrantKey.Create(GrantId), AttributeIdKey(AttributeId), RightIdKey(ReadId));
        }

        /// <summary>
        /// Reaches the non-public instance constructor that takes a data row, which callers here
        /// cannot invoke directly; the array passes the row as the single constructor argument.
        /// </summary>
        static T FromRow<T>(object row)
        {
            return (T)Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { row }, null);
        }

        [Fact]
        public void RightKeepsItsKeysAndComparesByValue()
        {
            Right read = NewRight(ReadId, "Read");

            Assert.Equal(ReadId, read.RightIdKey.Id);
            Assert.Equal(ReadId, ((RightIdKey)read.RightKey).Id);
            Assert.Equal("Read", read.RightNameKey.Name);
            // ToString returns the right's name.
            Assert.Equal("Read", read.ToString());
            // DisplayName reads as empty when it was never set.
            Assert.Equal("", read.DisplayName);

            // A right rebuilt from the same row equals the original through Equals, == and
            // GetHashCode.
            Right fromRow = new Right(read.Row);
            Assert.Equal(read, fromRow);
            Assert.True(read == fromRow);
            Assert.Equal(read.GetHashCode(), fromRow.GetHashCode());
            // Changing either the id or the name makes two rights unequal.
            Assert.True(read != NewRight(WriteId, "Read"));
            Assert.True(read != NewRight(ReadId, "Write"));
            Right described = NewRight(ReadId, "Read");
            described.DisplayDescription = "may read";
            // DisplayDescription also takes part in equality, so the same keys with a description
            // compare unequal.
            Assert.NotEqual(read, described);

            // A right made with no arguments reads as an empty name and Guid.Empty id rather than
            // null keys.
            Right unnamed = new Right();
            Assert.Equal("", unnamed.RightNameKey.Name);
            Assert.Equal(Guid.Empty, unnamed.RightIdKey.Id);

            // LastModified writes through to the row, so setting ModifiedBy shows up in the row's
            // LastModifiedBy.
            read.LastModified.ModifiedBy = "root";
            Assert.Equal("root", read.Row.LastModifiedBy);
        }

        [Fact]
        public void RightRoundTripsThroughBinarySerialization()
        {
            Right read = NewRight(ReadId, "Read");
            read.DisplayDescription = "may read";
            read.DisplayName = "Reading";

            Right back = RoundTrip.Binary(read);

            Assert.Equal("Read", back.Name);
            Assert.Equal("may read", back.DisplayDescription);
            Assert.Equal(ReadId, back.RightIdKey.Id);
            // DisplayName, set to 'Reading' before the round trip, comes back empty, while the
            // name, description and id are kept.
            Assert.Equal("", back.DisplayName);

            // The last argument is the description, which survives the round trip together with
            // the name taken from the key.
            RightCreationData unsaved = RoundTrip.Binary(new RightCreationData(RightNameKey("reports.export"), "Export", "", "may export"));
            Assert.Equal("reports.export", unsaved.Name);
            Assert.Equal("may export", unsaved.DisplayDescription);
        }

        [Fact]
        public void RightGrantLinksAnAttributeAndARight()
        {
            RightGrant grant = NewRightGrant();

            Assert.Equal(GrantId, grant.RightGrantIdKey.Id);
            Assert.Equal(GrantId, ((RightGrantIdKey)grant.RightGrantKey).Id);
            Assert.Equal(AttributeId, grant.SecurityAttributeKey.Id);
            Assert.Equal(ReadId, grant.RightKey.Id);
            // The combined key pairs the attribute id key with the right id key.
            RightGrantAttributeRightKey pair = grant.RightGrantAttributeRightKey;
            Assert.Equal(AttributeIdKey(AttributeId), pair.SecurityAttributeKey);
            Assert.Equal(RightIdKey(ReadId), pair.RightKey);

            RightGrant other = new RightGrant();
            // Assigning the pair writes both ids into the row as Guid strings and leaves the
            // grant's own id at Guid.Empty.
            other.RightGrantAttributeRightKey = pair;
            Assert.Equal(AttributeId.ToString(), other.Row.SecurityAttributeId);
            Assert.Equal(ReadId.ToString(), other.Row.RightId);
            Assert.Equal(Guid.Empty, other.RightGrantIdKey.Id);

            // This overload takes the right key first and the attribute key second, the reverse
            // order of the RightGrant constructor.
            RightGrantCreationData reversed = new RightGrantCreationData(RightIdKey(ReadId), AttributeIdKey(AttributeId));
            Assert.Equal(ReadId, reversed.RightKey.Id);
            Assert.Equal(AttributeId, reversed.SecurityAttributeKey.Id);

            // A grant rebuilt from the row reads back the same grant id and right id.
            RightGrant fromRow = new RightGrant(grant.Row);
            Assert.Equal(GrantId, fromRow.RightGrantIdKey.Id);
            Assert.Equal(ReadId, fromRow.RightKey.Id);
        }

        [Fact]
        public void RightGrantCreationDataBuiltFromARowReadsItsKeys()
        {
            // The row constructor keeps the row's table, which the key getters read.
            SecurityModelDataSet.RightGrantRow row = (SecurityModelDataSet.RightGrantRow)new SecurityDataSet().RightGrants.NewRow();
            // Only RightId is set, so the attribute key reads as Guid.Empty from the unset column.
            row.RightId = ReadId.ToString();
            RightGrantCreationData grant = FromRow<RightGrantCreationData>(row);

            Assert.Equal(ReadId, grant.RightKey.Id);
            Assert.Equal(Guid.Empty, grant.SecurityAttributeKey.Id);
        }

        [Fact]
        public void SecurityAttributeKeysFollowItsIdAndNameKey()
        {
            // A new attribute reads as Guid.Empty, an empty value and an AttributeType of two
            // empty strings, not as null keys.
            SecurityAttribute attribute = new SecurityAttribute();
            Assert.Equal(Guid.Empty, attribute.SecurityAttributeIdKey.Id);
            Assert.Equal("", attribute.SecurityAttributeNameKey.Value);
            Assert.Equal(new AttributeType("", ""), attribute.SecurityAttributeNameKey.Type);

            // After the id key is set, SecurityAttributeKey returns that id key.
            attribute.SecurityAttributeIdKey = AttributeIdKey(AttributeId);
            attribute.SecurityAttributeNameKey = AttributeNameKey("admin");
            Assert.Equal(AttributeIdKey(AttributeId), attribute.SecurityAttributeKey);
            Assert.Equal(AttributeNameKey("admin"), attribute.SecurityAttributeNameKey);
        }

        [Fact]
        public void AttributeGrantKeepsItsKeysAndMoniker()
        {
            AttributeGrant grant = NewAttributeGrant();

            Assert.Equal(GrantId, grant.AttributeGrantIdKey.Id);
            Assert.Equal(IdentityId, grant.IdentityKey.Id);
            Assert.Equal(AttributeId, grant.SecurityAttributeIdKey.Id);
            Assert.Equal("admin", grant.SecurityAttributeNameKey.Value);
            Assert.Equal(new AttributeType("role", "urn:roles"), grant.SecurityAttributeKey.Type);
            Assert.Equal("billing", grant.ApplicationName.Name);
            // Both application properties come from the same application name.
            Assert.Equal("billing", grant.ApplicationMoniker.Name);
            Assert.Equal(AllDomain(), grant.SecurityDomainMoniker);
            // The domain moniker is stored in the row as its text.
            Assert.Equal(AllDomain().ToString(), grant.Row.DomainMoniker);

            // Equality and the hash code follow the row's values, so a grant rebuilt from its row
            // equals the original.
            AttributeGrant fromRow = new AttributeGrant(grant.Row);
            Assert.Equal(grant, fromRow);
            Assert.Equal(grant.GetHashCode(), fromRow.GetHashCode());
            AttributeGrant otherValue = NewAttributeGrant();
            // Changing only the attribute value makes the two grants unequal.
            otherValue.SecurityAttributeNameKey = AttributeNameKey("guest");
            Assert.True(grant != otherValue);
        }

        [Fact]
        public void UnsetAttributeGrantReadsAsEmptyKeysAndTheInvalidDomain()
        {
            AttributeGrant empty = new AttributeGrant();

            // With no domain in the row the moniker reads as Invalid, and the other keys read as
            // empty rather than null.
            Assert.Equal(SecurityDomainMoniker.Invalid, empty.SecurityDomainMoniker);
            Assert.Equal("", empty.ApplicationName.Name);
            Assert.Equal(Guid.Empty, empty.IdentityKey.Id);
            Assert.Equal(Guid.Empty, empty.AttributeGrantIdKey.Id);

            // Any one of the three name columns missing gives the empty name key.
            empty.Row.AttributeName = "role";
            empty.Row.AttributeValue = "admin";
            // Attribute name and value are set but the third name column is not, so the name key
            // still has an empty value and an empty type.
            Assert.Equal("", empty.SecurityAttributeNameKey.Value);
            Assert.Equal(new AttributeType("", ""), empty.SecurityAttributeNameKey.Type);
        }

        [Fact]
        public void RightGrantContainersGiveParentAndChildKeys()
        {
            RightGrant grant = NewRightGrant();
            Right read = NewRight(ReadId, "Read");
            SecurityAttribute attribute = new SecurityAttribute { SecurityAttributeIdKey = AttributeIdKey(AttributeId) };

            // ContainerType names the kind of child; ParentKey is a key set whose first entry is
            // the parent key, and ChildKeys holds one key set per child.
            RightRightGrantsContainer rightGrants = new RightRightGrantsContainer { RightKey = RightIdKey(ReadId), RightGrants = new[] { grant } };
            Assert.Equal("RightGrants", rightGrants.ContainerType);
            Assert.Equal(RightIdKey(ReadId), rightGrants.ParentKey[0]);
            Assert.Equal(RightIdKey(ReadId), Assert.Single(rightGrants.ChildKeys)[0]);

            SecurityAttributeRightGrantsContainer attributeGrants = new SecurityAttributeRightGrantsContainer { SecurityAttributeKey = AttributeIdKey(AttributeId), RightGrants = new[] { grant } };
            // With an attribute as the parent, each right grant's child key set starts with the
            // attribute id key.
            Assert.Equal(AttributeIdKey(AttributeId), Assert.Single(attributeGrants.ChildKeys)[0]);

            RightSecurityAttributesContainer attributes = new RightSecurityAttributesContainer { RightKey = RightIdKey(ReadId), SecurityAttributes = new[] { attribute } };
            Assert.Equal(AttributeIdKey(AttributeId), Assert.Single(attributes.ChildKeys)[0]);

            RightSecurityAttributeIdKeysContainer attributeIds = new RightSecurityAttributeIdKeysContainer { RightKey = RightIdKey(ReadId), SecurityAttributeKeys = new SecurityAttributeIdKey[0] };
            // An empty key array yields no child key sets.
            Assert.Empty(attributeIds.ChildKeys);

            SecurityAttributeRightsContainer rights = new SecurityAttributeRightsContainer { SecurityAttributeKey = AttributeIdKey(AttributeId), Rights = new[] { read, NewRight(WriteId, "Write") } };
            Assert.Equal(AttributeIdKey(AttributeId), rights.ParentKey[0]);
            // Child key sets follow the order of the Rights array, so index 1 holds the Write
            // right's id key.
            Assert.Equal(RightIdKey(WriteId), rights.ChildKeys[1][0]);

            SecurityAttributeRightIdKeysContainer rightIds = new SecurityAttributeRightIdKeysContainer { SecurityAttributeKey = AttributeIdKey(AttributeId), RightKeys = new[] { RightIdKey(WriteId) } };
            Assert.Equal(RightIdKey(WriteId), Assert.Single(rightIds.ChildKeys)[0]);
        }

        [Fact]
        public void AttributeGrantContainersGiveParentAndChildKeys()
        {
            AttributeGrant grant = NewAttributeGrant();

            IdentityAttributeGrantsContainer identity = new IdentityAttributeGrantsContainer { IdentityKey = IdentityIdKey(IdentityId), AttributeGrants = new[] { grant } };
            Assert.Equal("AttributeGrants", identity.ContainerType);
            Assert.Equal(IdentityIdKey(IdentityId), identity.ParentKey[0]);
            // Under an identity each child key set has three slots: the first is null, the second
            // holds the attribute name key and the third the application key.
            KeySet child = Assert.Single(identity.ChildKeys);
            Assert.Equal(3, child.Length);
            Assert.Null(child[0]);
            Assert.Equal(AttributeNameKey("admin"), child[1]);
            Assert.Equal(ApplicationKey.Create("billing"), child[2]);

            SecurityAttributeAttributeGrantsContainer attribute = new SecurityAttributeAttributeGrantsContainer { SecurityAttributeKey = AttributeIdKey(AttributeId), AttributeGrants = new[] { grant } };
            // Under an attribute the first slot holds the identity key and the second slot is
            // null.
            child = Assert.Single(attribute.ChildKeys);
            Assert.Equal(IdentityIdKey(IdentityId), child[0]);
            Assert.Null(child[1]);
            Assert.Equal(ApplicationKey.Create("billing"), child[2]);

            IdentityDomainAttributeGrantsContainer domain = new IdentityDomainAttributeGrantsContainer { IdentityKey = IdentityIdKey(IdentityId), SecurityDomainMoniker = AllDomain(), AttributeGrants = new[] { grant } };
            // The identity-and-domain parent has two entries, the identity key and the moniker,
            // and its children carry the attribute id key, the name key and the application key.
            Assert.Equal(2, domain.ParentKey.Length);
            Assert.Equal(AllDomain().ToString(), domain.ParentKey[1].ToString());
            child = Assert.Single(domain.ChildKeys);
            Assert.Equal(AttributeIdKey(AttributeId), child[0]);
            Assert.Equal(AttributeNameKey("admin"), child[1]);
            Assert.Equal(ApplicationKey.Create("billing"), child[2]);

            IdentityDomainAttributeKeysContainer keys = new IdentityDomainAttributeKeysContainer
            {
                IdentityKey = IdentityIdKey(IdentityId),
                SecurityDomainMoniker = AllDomain(),
                SecurityAttributeKeySets = new[] { new SecurityAttributeKeySet(AttributeIdKey(AttributeId), AttributeNameKey("admin"), (ApplicationNameKey)ApplicationKey.Create("billing")) }
            };
            // Child key sets come from the SecurityAttributeKeySet entries, with the attribute id
            // key first and the application key third.
            child = Assert.Single(keys.ChildKeys);
            Assert.Equal(AttributeIdKey(AttributeId), child[0]);
            Assert.Equal(ApplicationKey.Create("billing"), child[2]);
        }

        [Fact]
        public void RightNameCollectionFindsRightsByName()
        {
            Right read = NewRight(ReadId, "Read");
            // Two rights share the name Read; the first one is kept, which leaves two entries.
            RightNameCollection rights = new RightNameCollection(new[] { read, NewRight(WriteId, "Write"), NewRight(WriteId, "Read") });

            Assert.Same(read, rights[RightNameKey("Read")]);
            Assert.True(rights.Contains(RightNameKey("Write")));
            Assert.False(rights.Contains(RightNameKey("Delete")));
            // A missing name gives null rather than an exception.
            Assert.Null(rights[RightNameKey("Delete")]);
            Assert.Equal(2, rights.Rights.Length);

            // A null input array yields an empty collection.
            Assert.Empty(new RightNameCollection(null).Rights);
        }

        [Fact]
        public void RightIdCollectionFindsRightsById()
        {
            Right read = NewRight(ReadId, "Read");
            // The second right repeats ReadId, so it is dropped and the first one stays; AddRights
            // then adds Write, for two entries in all.
            RightIdCollection rights = new RightIdCollection(new[] { read, NewRight(ReadId, "Other") });
            rights.AddRights(new[] { NewRight(WriteId, "Write") });

            Assert.Same(read, rights[RightIdKey(ReadId)]);
            Assert.True(rights.Contains(RightIdKey(WriteId)));
            Assert.Null(rights[RightIdKey(GrantId)]);
            Assert.Equal(2, rights.Rights.Length);
            // A null right is rejected with ArgumentNullException and leaves the collection
            // unchanged.
            Assert.Throws<ArgumentNullException>(() => rights.AddRight(null));
            Assert.Equal(2, rights.Rights.Length);
        }

        /// <summary>
        /// Supplies a transparent proxy that implements IPlatformPrincipal with no real principal
        /// behind it; any call on it throws NotSupportedException, so it can only be passed around
        /// by reference.
        /// </summary>
        class PrincipalProxy : RealProxy
        {
            public PrincipalProxy() : base(typeof(IPlatformPrincipal)) { }
            public override IMessage Invoke(IMessage msg) { throw new NotSupportedException(); }
        }

        [Fact]
        public void AuthorizationBindingContextNeedsAPrincipalAndANamedResource()
        {
            IPlatformPrincipal principal = (IPlatformPrincipal)new PrincipalProxy().GetTransparentProxy();
            ResourceGrantNameKey resource = new ResourceGrantNameKey { Name = "Invoices" };
            Hashtable properties = new Hashtable { { "tenant", "acme" } };

            AuthorizationBindingContext context = new AuthorizationBindingContext(principal, resource, properties);
            Assert.Same(principal, context.Principal);
            Assert.Same(resource, context.ResourceGrantNameKey);
            Assert.Equal("acme", context.CustomProperties["tenant"]);

            // A null principal is reported under the parameter name principal; a resource key with
            // an empty or unset name is reported under resourceClassNameKey.
            Assert.Equal("principal", Assert.Throws<ArgumentNullException>(() => new AuthorizationBindingContext(null, resource, properties)).ParamName);
            Assert.Equal("resourceClassNameKey", Assert.Throws<ArgumentNullException>(() => new AuthorizationBindingContext(principal, new ResourceGrantNameKey { Name = "" }, properties)).ParamName);
            Assert.Equal("resourceClassNameKey", Assert.Throws<ArgumentNullException>(() => new AuthorizationBindingContext(principal, new ResourceGrantNameKey(), properties)).ParamName);
        }
    }
}
