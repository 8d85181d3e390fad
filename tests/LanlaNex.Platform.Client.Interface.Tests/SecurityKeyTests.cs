/*
 * Checks the key classes that name security rows. For each kind it checks the table and
 * primary-key column the key reports, the where clause it writes with single quotes doubled, the
 * parameters it binds, its name and value sets, and its text form. It also checks how keys compare
 * with each other and with the business objects they name. Most tests push a table of cases
 * through the same assertions, so a new key kind needs one more row. A second class clears the
 * static column names that Right shares and checks which constructors restore them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;
using LanlaNex.Platform.Security.Client.Session;
using LanlaNex.Platform.Security.DataManagement;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Client.Interface.Tests
{
    /// <summary>
    /// Every expected string is spelled out from the fixed Guids below, so each test can state its
    /// SQL text in full.
    /// </summary>
    public class SecurityKeyTests
    {
        /// <summary>
        /// Fixed ids give predictable clauses such as
        /// IdentityId='11111111-1111-1111-1111-111111111111'. A serves as the lone id in single-id
        /// cases, and B and C as the second parts of composite keys.
        /// </summary>
        static readonly Guid A = new Guid("11111111-1111-1111-1111-111111111111");
        static readonly Guid B = new Guid("22222222-2222-2222-2222-222222222222");
        static readonly Guid C = new Guid("33333333-3333-3333-3333-333333333333");

        [Fact]
        public void IdKeysLookUpTheirRowByPrimaryKey()
        {
            // Each row pairs an id key with the table and column it should report. Not every key
            // filters on its own id column: the standard profile and credential keys use
            // IdentityId, and the custom profile property key uses CustomProfileId.
            var cases = new (BaseKey key, string table, string column)[]
            {
                (IdentityKey.Create(A), "Identities", "IdentityId"),
                (GroupKey.Create(A), "Groups", "GroupId"),
                (GroupMemberKey.Create(A), "GroupMembers", "GroupMemberId"),
                (RightKey.Create(A), "Rights", "RightId"),
                (RightGrantKey.Create(A), "RightGrants", "RightGrantId"),
                (SecurityAttributeKey.Create(A), "SecurityAttributes", "SecurityAttributeId"),
                (SecurityDomainKey.Create(A), "SecurityDomains", "SecurityDomainId"),
                (StandardProfileKey.Create(A), "StandardProfiles", "IdentityId"),
                (CustomProfilePropertyKey.Create(A), "CustomProfileProperties", "CustomProfileId"),
                (CredentialKey.Create(A), "Credentials", "IdentityId"),
                (AttributeGrantKey.Create(A), "AttributeGrants", "AttributeGrantId"),
            };

            foreach (var c in cases)
            {
                Assert.Equal(c.table, c.key.GetTablename());
                Assert.Equal(c.column, c.key.GetPrimaryKey());
                // The Guid is written in its default hyphenated form, inside single quotes, after
                // the column name and an equals sign.
                Assert.Equal(c.column + "='" + A + "'", c.key.GetSQLWhere());
                // The helper is given the column and the value the key should bind as a parameter,
                // instead of placing them in the SQL text.
                BoundParameters.AssertBinds(c.key, c.column, A);
                Assert.Equal(new KeyValueSet(A.ToString()), c.key.KeyValueSet);
                // ToString gives the bare Guid text, with no column name or quotes.
                Assert.Equal(A.ToString(), c.key.ToString());
            }
        }

        [Fact]
        public void NameKeysLookUpTheNameColumnWithQuotesDoubled()
        {
            // Each row holds a factory, so one key kind can be built from two names: one with an
            // apostrophe and one plain. The session key looks up Identities by Name. The
            // application key reports the table NOT APPLICABLE and uses APPLICATION_NAME as both
            // its primary key and its filter column.
            var cases = new (Func<string, BaseKey> create, string table, string primaryKey, string column)[]
            {
                (name => IdentityKey.Create(name), "Identities", "IdentityId", "Name"),
                (name => IdentityKey.Create(new IdentityName(name)), "Identities", "IdentityId", "Name"),
                (name => GroupKey.Create(name), "Groups", "GroupId", "Name"),
                (name => RightKey.Create(name), "Rights", "RightId", "Name"),
                (name => SecurityDomainKey.Create(name), "SecurityDomains", "SecurityDomainId", "Name"),
                (name => SessionKey.Create(name), "Identities", "IdentityId", "Name"),
                (name => ApplicationKey.Create(name), "NOT APPLICABLE", "APPLICATION_NAME", "APPLICATION_NAME"),
            };

            foreach (var c in cases)
            {
                BaseKey key = c.create("O'Brien");
                Assert.Equal(c.table, key.GetTablename());
                Assert.Equal(c.primaryKey, key.GetPrimaryKey());
                // The apostrophe is doubled inside the quoted literal, so a name X'Y gives
                // Name='X''Y'.
                Assert.Equal(c.column + "='O''Brien'", key.GetSQLWhere());
                // ToString and the value set keep the name exactly as given, without the doubling.
                Assert.Equal("O'Brien", key.ToString());
                Assert.Equal(new KeyNameSet(c.column), key.KeyNameSet);
                Assert.Equal(new KeyValueSet("O'Brien"), key.KeyValueSet);
                // Binding is checked with a plain name built by the same factory.
                BoundParameters.AssertBinds(c.create("ann"), c.column, "ann");
            }
        }

        [Fact]
        public void CompositeKeysJoinTheirPartsWithAnd()
        {
            // A member key built from an identity key and a group key filters on both ids, yet
            // still reports GroupMemberId as its primary key.
            BaseKey member = GroupMemberKey.Create(IdentityKey.Create(A), GroupKey.Create(B));
            Assert.Equal("GroupMembers", member.GetTablename());
            Assert.Equal("GroupMemberId", member.GetPrimaryKey());
            // The parts are joined with AND in the order the arguments were given.
            Assert.Equal("IdentityId='" + A + "' AND GroupId='" + B + "'", member.GetSQLWhere());
            BoundParameters.AssertBinds(member, "IdentityId", A, "GroupId", B);
            Assert.Equal(new KeyNameSet(new[] { "IdentityId", "GroupId" }), member.KeyNameSet);
            Assert.Equal(new KeyValueSet(new[] { A.ToString(), B.ToString() }), member.KeyValueSet);
            // The text form is A's Guid text, a hyphen, then B's Guid text.
            Assert.Equal(A + "-" + B, member.ToString());

            // A right grant filters on the attribute id first and the right id second.
            BaseKey grant = RightGrantKey.Create(SecurityAttributeKey.Create(A), RightKey.Create(B));
            Assert.Equal("RightGrants", grant.GetTablename());
            Assert.Equal("RightGrantId", grant.GetPrimaryKey());
            Assert.Equal("SecurityAttributeId='" + A + "' AND RightId='" + B + "'", grant.GetSQLWhere());
            BoundParameters.AssertBinds(grant, "SecurityAttributeId", A, "RightId", B);
            Assert.Equal(new KeyNameSet(new[] { "SecurityAttributeId", "RightId" }), grant.KeyNameSet);
            Assert.Equal(new KeyValueSet(new[] { A.ToString(), B.ToString() }), grant.KeyValueSet);

            // A custom profile property filters on the identity id and the property name, and the
            // name gets the same quote doubling as single-name keys.
            BaseKey property = CustomProfilePropertyKey.Create(IdentityKey.Create(A), "O'Brien");
            Assert.Equal("CustomProfileProperties", property.GetTablename());
            Assert.Equal("CustomProfileId", property.GetPrimaryKey());
            Assert.Equal("IdentityId='" + A + "' AND PropertyName='O''Brien'", property.GetSQLWhere());
            // Binding is checked on a separately built key with a plain property name.
            BoundParameters.AssertBinds(CustomProfilePropertyKey.Create(IdentityKey.Create(A), "color"), "IdentityId", A, "PropertyName", "color");
            Assert.Equal(new KeyNameSet(new[] { "IdentityId", "PropertyName" }), property.KeyNameSet);
            Assert.Equal(new KeyValueSet(new[] { A.ToString(), "O'Brien" }), property.KeyValueSet);
        }

        [Fact]
        public void SecurityAttributeNameKeyMatchesTypeAndValue()
        {
            AttributeType role = new AttributeType("role", "urn:x");
            // Built from an attribute type and a value, the factory returns the name-key subclass,
            // which the next line checks.
            SecurityAttributeKey key = SecurityAttributeKey.Create(role, "O'Brien");

            Assert.IsType<SecurityAttributeNameKey>(key);
            Assert.Equal("SecurityAttributes", key.GetTablename());
            Assert.Equal("SecurityAttributeId", key.GetPrimaryKey());
            // The where clause uses all three parts (the type's name, the type's namespace and the
            // value), each quoted and escaped.
            Assert.Equal("AttributeName='role' AND AttributeNamespace='urn:x' AND Value='O''Brien'", key.GetSQLWhere());
            BoundParameters.AssertBinds(SecurityAttributeKey.Create(role, "admin"),
                "AttributeName", "role", "AttributeNamespace", "urn:x", "Value", "admin");
            // Unlike the where clause, the name set holds only the Value column and not the type's
            // two columns.
            Assert.Equal(new KeyNameSet("Value"), key.KeyNameSet);
            // The one value goes into the one-element array at index 0.
            Assert.Equal(new KeyValueSet("O'Brien"), key.KeyValueSet);
        }

        [Fact]
        public void KeysOfOneKindEqualByValue()
        {
            // The == operator compares keys of one kind by value, so two keys created separately
            // over A are equal.
            Assert.True(IdentityKey.Create(A) == IdentityKey.Create(A));
            Assert.True(IdentityKey.Create(A) != IdentityKey.Create(B));
            // An identity key made from a string equals one made from an IdentityName holding the
            // same text.
            Assert.True(IdentityKey.Create("ann") == IdentityKey.Create(new IdentityName("ann")));
            // An id key never equals a name key of the same kind.
            Assert.True(IdentityKey.Create(A) != IdentityKey.Create("ann"));

            Assert.True(GroupKey.Create(A) == GroupKey.Create(A));
            Assert.True(GroupKey.Create("staff") == GroupKey.Create("staff"));
            // Names are compared case-sensitively, so staff and Staff differ.
            Assert.True(GroupKey.Create("staff") != GroupKey.Create("Staff"));
            Assert.True(GroupKey.Create(A) != GroupKey.Create("staff"));

            Assert.True(GroupMemberKey.Create(A) == GroupMemberKey.Create(A));
            Assert.True(GroupMemberKey.Create(IdentityKey.Create(A), GroupKey.Create(B)) == GroupMemberKey.Create(IdentityKey.Create(A), GroupKey.Create(B)));
            Assert.True(GroupMemberKey.Create(IdentityKey.Create(A), GroupKey.Create(B)) != GroupMemberKey.Create(IdentityKey.Create(A), GroupKey.Create(C)));
            // A member key made from an id alone differs from one made from identity and group
            // parts, even when the identity id is also A.
            Assert.True(GroupMemberKey.Create(A) != GroupMemberKey.Create(IdentityKey.Create(A), GroupKey.Create(B)));

            Assert.True(RightKey.Create(A) == RightKey.Create(A));
            Assert.True(RightKey.Create("read") == RightKey.Create("read"));
            Assert.True(RightKey.Create("read") != RightKey.Create("write"));
            Assert.True(RightKey.Create(A) != RightKey.Create("read"));

            Assert.True(RightGrantKey.Create(A) == RightGrantKey.Create(A));
            Assert.True(RightGrantKey.Create(SecurityAttributeKey.Create(A), RightKey.Create(B)) == RightGrantKey.Create(SecurityAttributeKey.Create(A), RightKey.Create(B)));
            // Composite parts are compared by position, so swapping A and B gives a different key.
            Assert.True(RightGrantKey.Create(SecurityAttributeKey.Create(A), RightKey.Create(B)) != RightGrantKey.Create(SecurityAttributeKey.Create(B), RightKey.Create(A)));
            Assert.True(RightGrantKey.Create(A) != RightGrantKey.Create(SecurityAttributeKey.Create(A), RightKey.Create(B)));

            AttributeType role = new AttributeType("role", "urn:x");
            Assert.True(SecurityAttributeKey.Create(A) == SecurityAttributeKey.Create(A));
            // Attribute types compare by their name and namespace, not by instance. A different
            // namespace alone makes the keys differ.
            Assert.True(SecurityAttributeKey.Create(role, "admin") == SecurityAttributeKey.Create(new AttributeType("role", "urn:x"), "admin"));
            Assert.True(SecurityAttributeKey.Create(role, "admin") != SecurityAttributeKey.Create(new AttributeType("role", "urn:y"), "admin"));
            Assert.True(SecurityAttributeKey.Create(A) != SecurityAttributeKey.Create(role, "admin"));

            Assert.True(SecurityDomainKey.Create(A) == SecurityDomainKey.Create(A));
            Assert.True(SecurityDomainKey.Create("corp") == SecurityDomainKey.Create("corp"));
            Assert.True(SecurityDomainKey.Create(A) != SecurityDomainKey.Create("corp"));

            Assert.True(CustomProfilePropertyKey.Create(A) == CustomProfilePropertyKey.Create(A));
            Assert.True(CustomProfilePropertyKey.Create(IdentityKey.Create(A), "color") == CustomProfilePropertyKey.Create(IdentityKey.Create(A), "color"));
            Assert.True(CustomProfilePropertyKey.Create(IdentityKey.Create(A), "color") != CustomProfilePropertyKey.Create(IdentityKey.Create(B), "color"));
            Assert.True(CustomProfilePropertyKey.Create(A) != CustomProfilePropertyKey.Create(IdentityKey.Create(A), "color"));

            Assert.True(StandardProfileKey.Create(A) == StandardProfileKey.Create(A));
            Assert.True(StandardProfileKey.Create(A) != StandardProfileKey.Create(B));
            Assert.True(CredentialKey.Create(A) == CredentialKey.Create(A));
            Assert.True(CredentialKey.Create(A) != CredentialKey.Create(B));
            Assert.True(AttributeGrantKey.Create(A) == AttributeGrantKey.Create(A));
            Assert.True(AttributeGrantKey.Create(A) != AttributeGrantKey.Create(B));

            Assert.True(ResourceGrantKey.Create(A) == ResourceGrantKey.Create(A));
            Assert.True(ResourceGrantKey.Create("printers") == ResourceGrantKey.Create("printers"));
            Assert.True(ResourceGrantKey.Create(A) != ResourceGrantKey.Create("printers"));
            // A resource grant name key carries its name as its only value.
            Assert.Equal(new KeyValueSet("printers"), ResourceGrantKey.Create("printers").KeyValueSet);

            Assert.True(ApplicationKey.Create("crm") == ApplicationKey.Create("crm"));
            Assert.True(ApplicationKey.Create("crm") != ApplicationKey.Create("erp"));
            // A default application name key does not equal one that carries a name.
            Assert.False(new ApplicationNameKey().Equals(ApplicationKey.Create("crm")));
            // Comparing a key with a null business object gives false instead of throwing. The
            // casts choose the key-to-object operator.
            Assert.False(CredentialKey.Create(A) == (Credential)null);
            Assert.False((RightGrantIdKey)RightGrantKey.Create(A) == (RightGrant)null);
            Assert.True(SessionKey.Create("s1") == SessionKey.Create("s1"));
            Assert.True(SessionKey.Create("s1") != SessionKey.Create("s2"));
        }

        [Fact]
        public void EqualKeysFindEachOtherInAHashSet()
        {
            // A factory is used instead of an array, so each call creates fresh instances. The
            // Contains checks then show that distinct but equal keys hash and compare alike.
            Func<BaseKey[]> keys = () => new BaseKey[]
            {
                IdentityKey.Create(A), IdentityKey.Create("ann"), GroupKey.Create(A), GroupKey.Create("ann"),
                GroupMemberKey.Create(A), GroupMemberKey.Create(IdentityKey.Create(A), GroupKey.Create(B)),
                RightKey.Create(A), RightKey.Create("ann"), RightGrantKey.Create(A),
                RightGrantKey.Create(SecurityAttributeKey.Create(A), RightKey.Create(B)),
                SecurityAttributeKey.Create(A), SecurityAttributeKey.Create(new AttributeType("role", "urn:x"), "ann"),
                SecurityDomainKey.Create(A), SecurityDomainKey.Create("ann"), StandardProfileKey.Create(A),
                CustomProfilePropertyKey.Create(A), CustomProfilePropertyKey.Create(IdentityKey.Create(A), "ann"),
                CredentialKey.Create(A), AttributeGrantKey.Create(A), ResourceGrantKey.Create(A),
                ResourceGrantKey.Create("ann"), ApplicationKey.Create("ann"), SessionKey.Create("ann"),
            };

            // All 23 keys go into the set. Several share A or ann, such as the identity and
            // session keys over ann, which filter the same column of the same table.
            HashSet<BaseKey> set = new HashSet<BaseKey>(keys());

            // Keys of different classes never equal, even over the same id or name.
            Assert.Equal(keys().Length, set.Count);
            foreach (BaseKey key in keys())
            {
                // Each fresh key has to reach the same hash code as the instance already stored
                // and compare equal to it.
                Assert.Contains(key, set);
            }
        }

        [Fact]
        public void KeysEqualTheBusinessObjectTheyName()
        {
            // The identity has id A and name ann, so a key of either kind naming it compares equal
            // to it.
            Identity ann = new Identity((IdentityIdKey)IdentityKey.Create(A), new IdentityName("ann"),
                Identity.AuthenticationMethodType.Native, Identity.EntityType.User, Identity.StateType.Active);
            Assert.True(IdentityKey.Create(A) == ann);
            // The operator accepts the business object on either side.
            Assert.True(ann == IdentityKey.Create("ann"));
            Assert.True(IdentityKey.Create(B) != ann);
            Assert.True(IdentityKey.Create("bob") != ann);

            Right read = new Right((RightIdKey)RightKey.Create(A), (RightNameKey)RightKey.Create("read"));
            Assert.True(RightKey.Create(A) == read);
            Assert.True(read == RightKey.Create("read"));
            Assert.True(RightKey.Create("write") != read);

            // The grant holds attribute B and right C. A composite key over those two in that
            // order matches it; the swapped order does not.
            RightGrant grant = new RightGrant((RightGrantIdKey)RightGrantKey.Create(A),
                (SecurityAttributeIdKey)SecurityAttributeKey.Create(B), (RightIdKey)RightKey.Create(C));
            Assert.True(RightGrantKey.Create(A) == grant);
            Assert.True(RightGrantKey.Create(SecurityAttributeKey.Create(B), RightKey.Create(C)) == grant);
            Assert.True(RightGrantKey.Create(SecurityAttributeKey.Create(C), RightKey.Create(B)) != grant);

            // The attribute carries both its keys, so it matches either the id key or the
            // type-and-value key.
            SecurityAttribute admin = new SecurityAttribute
            {
                SecurityAttributeIdKey = (SecurityAttributeIdKey)SecurityAttributeKey.Create(A),
                SecurityAttributeNameKey = (SecurityAttributeNameKey)SecurityAttributeKey.Create(new AttributeType("role", "urn:x"), "admin"),
            };
            Assert.True(SecurityAttributeKey.Create(A) == admin);
            Assert.True(SecurityAttributeKey.Create(new AttributeType("role", "urn:x"), "admin") == admin);
            Assert.True(SecurityAttributeKey.Create(new AttributeType("role", "urn:x"), "guest") != admin);

            SecurityDomain corp = new SecurityDomain((SecurityDomainIdKey)SecurityDomainKey.Create(A), (SecurityDomainNameKey)SecurityDomainKey.Create("corp"));
            Assert.True(SecurityDomainKey.Create(A) == corp);
            Assert.True(corp == SecurityDomainKey.Create("corp"));
            Assert.True(SecurityDomainKey.Create(B) != corp);

            // Only id keys are compared here. The profile gets its own id key and an identity id
            // key, both over A.
            StandardProfile profile = new StandardProfile((StandardProfileIdKey)StandardProfileKey.Create(A), (IdentityIdKey)IdentityKey.Create(A));
            Assert.True(StandardProfileKey.Create(A) == profile);
            Assert.True(StandardProfileKey.Create(B) != profile);

            // Only the id key is set on the credential, and only id keys are compared against it.
            Credential credential = new Credential { CredentialIdKey = (CredentialIdKey)CredentialKey.Create(A) };
            Assert.True(CredentialKey.Create(A) == credential);
            Assert.True(CredentialKey.Create(B) != credential);

            AttributeGrant attributeGrant = new AttributeGrant { AttributeGrantIdKey = (AttributeGrantIdKey)AttributeGrantKey.Create(A) };
            Assert.True(AttributeGrantKey.Create(A) == attributeGrant);
            Assert.True(AttributeGrantKey.Create(B) != attributeGrant);

            // The session matches keys through its name key s1.
            Session session = new Session((SessionNameKey)SessionKey.Create("s1"), (IdentityNameKey)IdentityKey.Create("ann"), Stream.Null);
            Assert.True(SessionKey.Create("s1") == session);
            Assert.True(SessionKey.Create("s2") != session);
        }

        [Fact]
        public void UnnamedObjectsGiveKeysWithAnEmptyName()
        {
            // These getters build the empty key without VerifyString, which rejects "".
            Assert.Equal("", (string)new Identity().IdentityNameKey);
            Assert.Equal("", new GroupCreationData().GroupNameKey.Name);
            Assert.Equal("", new SecurityDomain().SecurityDomainNameKey.Name);
            Assert.Equal("", new Right().RightNameKey.Name);
            // Two default rights compare equal, and two default groups do too.
            Assert.True(new Right().Equals(new Right()));
            Assert.True(new Group().Equals(new Group()));
        }

    }

    /// <summary>
    /// Clears the column names that every Right shares, so it runs alone.
    /// </summary>
    [CollectionDefinition("RightColumnNames", DisableParallelization = true)]
    public class RightColumnNamesCollection
    {
    }

    /// <summary>
    /// Other tests build Right objects that read the same static names this class clears.
    /// </summary>
    [Collection("RightColumnNames")]
    public class RightColumnNamesTests
    {
        static readonly Guid A = new Guid("11111111-1111-1111-1111-111111111111");

        /// <summary>
        /// Reaches the column names RightCreationData's constructors share with Right.
        /// </summary>
        class RightColumnNames : Right
        {
            /// <summary>
            /// Sets both statics to empty strings, so Both reads as a single space until a
            /// constructor sets them again.
            /// </summary>
            public static void Clear() { RightIdColumnName = ""; RightNameColumnName = ""; }
            public static string Both { get { return RightIdColumnName + " " + RightNameColumnName; } }
        }

        [Fact]
        public void RightKeysWorkAfterTheFourArgumentAndDeserializationConstructors()
        {
            // These two constructors also set the column names, which RightIdKey, RightNameKey and
            // Equals need in a process where no other constructor has run.
            RightColumnNames.Clear();
            // Only this constructor's effect on the statics matters; the object itself is thrown
            // away.
            new RightCreationData((RightNameKey)RightKey.Create("read"), "Read", "read.ref", "May read");
            // The four-argument constructor restored both names, RightId and Name.
            Assert.Equal("RightId Name", RightColumnNames.Both);

            Right read = new Right((RightIdKey)RightKey.Create(A), (RightNameKey)RightKey.Create("read"));
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();
            formatter.Serialize(stream, read);
            stream.Position = 0;
            // The names are cleared after serializing and before reading back, so only the
            // deserialization constructor can restore what the keys below need.
            RightColumnNames.Clear();
            Right copy = (Right)formatter.Deserialize(stream);

            Assert.True(RightKey.Create(A) == copy.RightIdKey);
            Assert.True(RightKey.Create("read") == copy.RightNameKey);
            // The copy read back equals the Right it was serialized from.
            Assert.True(copy.Equals(read));
        }
    }
}
