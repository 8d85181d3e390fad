/*
 * Checks the group and group-membership data types against their backing dataset rows. Keys set
 * through properties land in row columns as text. Objects rebuilt from a row compare equal to
 * their source. Creation data fills unset columns with empty text. The fixed ids and the Admins
 * builder give every test the same starting group, and FromRow reaches the row constructors that
 * are not public. The last test checks how each container reports its parent key and builds one
 * child key set per listed item.
 */
using System;
using System.Reflection;
using Xunit;
using LanlaNex.Platform.Security.DataManagement;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Client.Interface.Tests
{
    public class GroupTests
    {
        /// <summary>
        /// Four distinct fixed ids, so that asserts can compare an exact Guid after it has passed
        /// through a key, a row column or serialization.
        /// </summary>
        static readonly Guid GroupId = new Guid("10000000-0000-0000-0000-000000000001");
        static readonly Guid OtherGroupId = new Guid("10000000-0000-0000-0000-000000000002");
        static readonly Guid IdentityId = new Guid("20000000-0000-0000-0000-000000000001");
        static readonly Guid MemberId = new Guid("30000000-0000-0000-0000-000000000001");

        /// <summary>
        /// GroupKey.Create and IdentityKey.Create return a base key type, so these helpers cast to
        /// the id variant that the constructors and properties below expect.
        /// </summary>
        static GroupIdKey GroupIdKey(Guid id) { return (GroupIdKey)GroupKey.Create(id); }
        static IdentityIdKey IdentityIdKey(Guid id) { return (IdentityIdKey)IdentityKey.Create(id); }

        /// <summary>
        /// The reference group used in most tests: an id key, a name key and a display name, with
        /// the description left unset.
        /// </summary>
        static Group Admins()
        {
            Group group = new Group();
            group.GroupIdKey = GroupIdKey(GroupId);
            group.GroupNameKey = (GroupNameKey)GroupKey.Create("admins");
            group.DisplayName = "Administrators";
            return group;
        }

        /// <summary>
        /// Only non-public instance constructors match these binding flags, so this reaches each
        /// type's hidden constructor that takes one row argument. A type without one makes
        /// Activator throw MissingMethodException instead of returning.
        /// </summary>
        static T FromRow<T>(object row)
        {
            return (T)Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { row }, null);
        }

        [Fact]
        public void GroupKeepsItsKeysAndComparesByValue()
        {
            Group admins = Admins();

            Assert.Equal(GroupId, admins.GroupIdKey.Id);
            Assert.Equal(GroupId, ((GroupIdKey)admins.GroupKey).Id);
            Assert.Equal("admins", admins.GroupNameKey.Name);
            // The row keeps the id as Guid text, so the key and the column must round-trip through
            // ToString.
            Assert.Equal(GroupId.ToString(), admins.Row.GroupId);
            // An unset description reads back as empty text, not null.
            Assert.Equal("", admins.DisplayDescription);

            // The row constructor wraps the same row, so the equality, operator and hash checks
            // below compare two views of one set of column values.
            Group same = new Group(admins.Row);
            Assert.Equal(admins, same);
            Assert.True(admins == same);
            Assert.Equal(admins.GetHashCode(), same.GetHashCode());

            Group renamed = Admins();
            renamed.DisplayName = "Admins";
            // Display name takes part in equality, so a rename alone makes two groups unequal.
            Assert.True(admins != renamed);
            Group otherId = Admins();
            otherId.GroupIdKey = GroupIdKey(OtherGroupId);
            Assert.False(admins.Equals(otherId));
            // Both Equals and the operator must handle a null operand without throwing.
            Assert.False(admins.Equals(null));
            Assert.False(admins == null);

            // A null description and an empty one read alike.
            Group described = Admins();
            described.DisplayDescription = "";
            Assert.Equal(admins, described);

            // LastModified writes through to the row, so the LastModifiedBy column changes at
            // once.
            admins.LastModified.ModifiedBy = "root";
            Assert.Equal("root", admins.Row.LastModifiedBy);
        }

        [Fact]
        public void UnnamedGroupGivesAnEmptyNameKey()
        {
            // The empty-name fallback does not go through VerifyString, which would throw.
            GroupCreationData unnamed = new GroupCreationData();
            Assert.Equal("", unnamed.GroupNameKey.Name);
            // A default Group carries Guid.Empty as its id, and two defaults compare equal.
            Assert.Equal(Guid.Empty, new Group().GroupIdKey.Id);
            Assert.Equal(new Group(), new Group());

            GroupCreationData named = new GroupCreationData((GroupNameKey)GroupKey.Create("ops"));
            // A name key alone fills Name, and each display and description column comes back as
            // empty text rather than null.
            Assert.Equal("ops", named.Row.Name);
            Assert.Equal("", named.Row.DisplayName);
            Assert.Equal("", named.Row.DisplayDescription);
            Assert.Equal("", named.Row.refnameDescription);
        }

        [Fact]
        public void CreationDataBuiltFromARowReadsItsKeys()
        {
            // The row constructors keep the row's table, which the key getters read.
            SecurityModelDataSet.GroupRow groupRow = new SecurityDataSet().Groups.NewGroupRow();
            groupRow.Name = "ops";
            // Passes through FromRow because the constructor that takes a GroupRow is not public.
            GroupCreationData group = FromRow<GroupCreationData>(groupRow);
            Assert.Equal("ops", group.GroupNameKey.Name);
            // The same row instance is kept, not a copy, so later edits to groupRow show through
            // the creation data.
            Assert.Same(groupRow, group.Row);

            SecurityModelDataSet.GroupMemberRow memberRow = (SecurityModelDataSet.GroupMemberRow)new SecurityDataSet().GroupMembers.NewRow();
            memberRow.GroupId = GroupId.ToString();
            GroupMemberCreationData member = FromRow<GroupMemberCreationData>(memberRow);
            // The GroupId column text parses back into the group key, while the unset IdentityId
            // reads as Guid.Empty.
            Assert.Equal(GroupId, member.GroupKey.Id);
            Assert.Equal(Guid.Empty, member.IdentityKey.Id);
        }

        [Fact]
        public void GroupMemberLinksAGroupAndAnIdentity()
        {
            // Member id, group and identity are each given as a typed key and stored in the
            // member's row.
            GroupMember member = new GroupMember((GroupMemberIdKey)GroupMemberKey.Create(MemberId), GroupIdKey(GroupId), IdentityIdKey(IdentityId));

            Assert.Equal(MemberId, member.GroupMemberIdKey.Id);
            // GroupMemberKey and GroupMemberIdKey expose the same id.
            Assert.Equal(MemberId, member.GroupMemberKey.Id);
            Assert.Equal(GroupId, member.GroupKey.Id);
            Assert.Equal(IdentityId, member.IdentityKey.Id);

            GroupMember fromRow = new GroupMember(member.Row);
            Assert.Equal(MemberId, fromRow.GroupMemberIdKey.Id);
            Assert.Equal(IdentityId, fromRow.IdentityKey.Id);

            // Binary serialization must keep all three ids.
            GroupMember back = RoundTrip.Binary(member);
            Assert.Equal(MemberId, back.GroupMemberIdKey.Id);
            Assert.Equal(GroupId, back.GroupKey.Id);
            Assert.Equal(IdentityId, back.IdentityKey.Id);

            // The identity key is passed first here, yet each one still lands in its own column.
            GroupMemberCreationData reversed = new GroupMemberCreationData(IdentityIdKey(IdentityId), GroupIdKey(GroupId));
            Assert.Equal(GroupId.ToString(), reversed.Row.GroupId);
            Assert.Equal(IdentityId.ToString(), reversed.Row.IdentityId);
            Assert.Equal(Guid.Empty, new GroupMember().GroupMemberIdKey.Id);
        }

        [Fact]
        public void GroupMemberContainersGiveParentAndChildKeys()
        {
            GroupMember member = new GroupMember((GroupMemberIdKey)GroupMemberKey.Create(MemberId), GroupIdKey(GroupId), IdentityIdKey(IdentityId));
            Identity identity = new Identity(IdentityIdKey(IdentityId), new IdentityName("alice"),
                Identity.AuthenticationMethodType.Windows, Identity.EntityType.User, Identity.StateType.Active);

            // ContainerType reads as "GroupMembers". ParentKey is the group, and ChildKeys gives
            // one KeySet per identity, with that identity's key at index 0.
            GroupIdentitysContainer identities = new GroupIdentitysContainer { GroupKey = GroupIdKey(GroupId), Identitys = new[] { identity } };
            Assert.Equal("GroupMembers", identities.ContainerType);
            Assert.Equal(GroupIdKey(GroupId), identities.ParentKey[0]);
            Assert.Equal(IdentityIdKey(IdentityId), Assert.Single(identities.ChildKeys)[0]);

            // Two identity keys give two child key sets in list order, so index 1 holds the second
            // key.
            GroupIdentityIdKeysContainer identityIds = new GroupIdentityIdKeysContainer { GroupKey = GroupIdKey(GroupId), IdentityKeys = new[] { IdentityIdKey(IdentityId), IdentityIdKey(MemberId) } };
            KeySet[] children = identityIds.ChildKeys;
            Assert.Equal(2, children.Length);
            Assert.Equal(IdentityIdKey(MemberId), children[1][0]);

            // In the identity-rooted containers the identity is the parent and each group is a
            // child.
            IdentityGroupIdKeysContainer groupIds = new IdentityGroupIdKeysContainer { IdentityKey = IdentityIdKey(IdentityId), GroupKeys = new[] { GroupIdKey(GroupId), GroupIdKey(OtherGroupId) } };
            Assert.Equal(IdentityIdKey(IdentityId), groupIds.ParentKey[0]);
            Assert.Equal(GroupIdKey(OtherGroupId), groupIds.ChildKeys[1][0]);

            IdentityGroupsContainer groups = new IdentityGroupsContainer { IdentityKey = IdentityIdKey(IdentityId), Groups = new[] { Admins() } };
            Assert.Equal(GroupIdKey(GroupId), Assert.Single(groups.ChildKeys)[0]);

            // Seen from an identity, a member's child key is its group.
            IdentityGroupMembersContainer identityMembers = new IdentityGroupMembersContainer { IdentityKey = IdentityIdKey(IdentityId), GroupMembers = new[] { member } };
            Assert.Equal(GroupIdKey(GroupId), Assert.Single(identityMembers.ChildKeys)[0]);

            // Seen from a group, the same member's child key is its identity, and LastModified
            // stays null when nothing has set it.
            GroupGroupMembersContainer groupMembers = new GroupGroupMembersContainer { GroupKey = GroupIdKey(GroupId), GroupMembers = new[] { member } };
            Assert.Equal(GroupIdKey(GroupId), groupMembers.ParentKey[0]);
            Assert.Equal(IdentityIdKey(IdentityId), Assert.Single(groupMembers.ChildKeys)[0]);
            Assert.Null(groupMembers.LastModified);
        }
    }
}
