/*
 * Checks the work team entities, their keys and their containers. Each entity keeps its values in
 * a Row, so tests set values through a property and read them from the row, or build a new entity
 * from that row. The keys come in id and name forms, or as composites of two ids. The tests check
 * each key's SQL where text, its bound parameters and table, and its equality with other keys and
 * with entities. Fixed GUIDs make every expected where text and ToString result predictable.
 */
using System;
using System.Xml;
using Xunit;
using LanlaNex.Platform.ProcessManagement.WorkTeams;
using LanlaNex.Platform.Security.DataManagement;
using LanlaNex.Platform.Storage;
using LanlaNex.Platform.Utility;

namespace LanlaNex.Platform.Client.Interface.Tests
{
    public class WorkTeamTests
    {
        /// <summary>
        /// Distinct fixed ids; AssignmentId is also reused as a second identity id in the container
        /// test.
        /// </summary>
        static readonly Guid TeamId = new Guid("11111111-1111-1111-1111-111111111111");
        static readonly Guid OtherTeamId = new Guid("22222222-2222-2222-2222-222222222222");
        static readonly Guid IdentityId = new Guid("33333333-3333-3333-3333-333333333333");
        static readonly Guid AssignmentId = new Guid("44444444-4444-4444-4444-444444444444");
        static readonly Guid ObjectId = new Guid("55555555-5555-5555-5555-555555555555");

        /// <summary>
        /// WorkTeamKey.Create with a Guid is expected to give the id form, so the cast would throw
        /// if it returned another key kind.
        /// </summary>
        static WorkTeamIdKey TeamKey(Guid id) { return (WorkTeamIdKey)WorkTeamKey.Create(id); }

        /// <summary>
        /// Create with a string gives the name form; empty or null names throw, so callers pass a
        /// real name.
        /// </summary>
        static WorkTeamNameKey NameKey(string name) { return (WorkTeamNameKey)WorkTeamKey.Create(name); }

        static IdentityIdKey IdentityIdKey(Guid id) { return (IdentityIdKey)IdentityKey.Create(id); }

        /// <summary>
        /// Sets both the id key and the name key, so the team can match either kind of key.
        /// </summary>
        static WorkTeam Team(Guid id, string name)
        {
            WorkTeam team = new WorkTeam();
            team.WorkTeamIdKey = TeamKey(id);
            team.WorkTeamNameKey = NameKey(name);
            return team;
        }

        // ---- work teams ----

        [Fact]
        public void WorkTeamKeepsIdNameAndDisplayTexts()
        {
            // Arguments in order: name key, display name, refname description, display
            // description.
            WorkTeamCreationData data = new WorkTeamCreationData(NameKey("Sales"), "Sales team", "ref", "Sells things");
            Assert.Equal("Sales", data.WorkTeamNameKey.Name);
            Assert.Equal("Sales team", data.DisplayName);
            Assert.Equal("ref", data.refnameDescription);
            Assert.Equal("Sells things", data.DisplayDescription);

            WorkTeam team = Team(TeamId, "Sales");
            // The row keeps the id as the Guid's string form.
            Assert.Equal(TeamId.ToString(), team.Row.WorkTeamId);
            // Building from an existing row reads the id and name keys back out of its columns;
            // WorkTeamKey returns the id form.
            WorkTeam loaded = new WorkTeam(team.Row);
            Assert.Equal(TeamId, loaded.WorkTeamIdKey.Id);
            Assert.Equal(TeamId, loaded.WorkTeamKey.Id);
            Assert.Equal("Sales", loaded.WorkTeamNameKey.Name);
        }

        [Fact]
        public void WorkTeamReadsUnsetColumnsAsDefaults()
        {
            WorkTeam team = new WorkTeam();
            // Unset columns read as Guid.Empty or an empty string rather than throwing on a null
            // column.
            Assert.Equal(Guid.Empty, team.WorkTeamIdKey.Id);
            Assert.Equal("", team.DisplayName);
            Assert.Equal("", team.DisplayDescription);
            Assert.Equal("", team.refnameDescription);

            // The name-key constructor writes blanks, not nulls.
            WorkTeamCreationData named = new WorkTeamCreationData(NameKey("Ops"));
            Assert.False(named.Row.IsDisplayNameNull());
            Assert.Equal("", named.Row.DisplayName);
        }

        [Fact]
        public void UnnamedWorkTeamGivesAnEmptyNameKey()
        {
            // A parameterless creation data gives a name key with an empty name, although
            // WorkTeamKey.Create("") throws.
            WorkTeamNameKey key = new WorkTeamCreationData().WorkTeamNameKey;

            Assert.Equal("", key.Name);
            Assert.Equal("Name=''", key.GetSQLWhere());
            // Two empty name keys compare equal, here one from creation data and one from a bare
            // WorkTeam.
            Assert.True(key == new WorkTeam().WorkTeamNameKey);
        }

        [Fact]
        public void LastModifiedIsWrittenBackToTheRow()
        {
            WorkTeam team = new WorkTeam();
            DateTime when = new DateTime(2021, 3, 4, 5, 6, 7);
            // LastModified is backed by the row, so setting its properties writes LastModified and
            // LastModifiedBy straight into the row.
            team.LastModified.ModificationTime = when;
            team.LastModified.ModifiedBy = "alice";
            Assert.Equal(when, team.Row.LastModified);
            Assert.Equal("alice", team.Row.LastModifiedBy);

            WorkTeam loaded = new WorkTeam(team.Row);
            Assert.Equal(when, loaded.LastModified.ModificationTime);
            Assert.Equal("alice", loaded.LastModified.ModifiedBy);
        }

        [Fact]
        public void AssignedLastModifiedIsPushedAndKeepsAStoredAuthor()
        {
            WorkTeam team = new WorkTeam();
            team.LastModified.ModifiedBy = "alice";

            DateTime when = new DateTime(2022, 1, 1);
            // The new ModificationInfo has no author, yet the row keeps the author stored before
            // the assignment.
            team.LastModified = new ModificationInfo { ModificationTime = when };
            Assert.Equal(when, team.Row.LastModified);
            Assert.Equal("alice", team.Row.LastModifiedBy);

            // Edits made to the assigned object afterwards still reach the row.
            team.LastModified.ModifiedBy = "bob";
            Assert.Equal("bob", team.Row.LastModifiedBy);
        }

        [Fact]
        public void WorkTeamKeysBuildWhereTextAndParameters()
        {
            WorkTeamKey idKey = WorkTeamKey.Create(TeamId);
            // Id keys quote the GUID as a string literal and bind one parameter under the column
            // name.
            Assert.Equal("WorkTeamId='" + TeamId + "'", idKey.GetSQLWhere());
            BoundParameters.AssertBinds(idKey, "WorkTeamId", TeamId.ToString());
            Assert.Equal("WorkTeams", idKey.GetTablename());
            Assert.Equal("WorkTeamId", idKey.GetPrimaryKey());

            WorkTeamKey nameKey = WorkTeamKey.Create("O'Brien");
            // The single quote is doubled in the SQL literal, while the bound parameter and the
            // KeyValueSet keep the raw value.
            Assert.Equal("Name='O''Brien'", nameKey.GetSQLWhere());
            BoundParameters.AssertBinds(nameKey, "Name", "O'Brien");
            Assert.Equal(new KeyValueSet("O'Brien"), nameKey.KeyValueSet);

            // Empty and null names both throw ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => WorkTeamKey.Create(""));
            Assert.Throws<ArgumentNullException>(() => WorkTeamKey.Create((string)null));
        }

        [Fact]
        public void WorkTeamKeysCompareWithKeysAndWorkTeams()
        {
            WorkTeam team = Team(TeamId, "Sales");

            // Keys of the same kind compare by value; an id key and a name key are never equal,
            // even for the same team, and null equals only null.
            Assert.True(WorkTeamKey.Create(TeamId) == WorkTeamKey.Create(TeamId));
            Assert.True(WorkTeamKey.Create("Sales") == WorkTeamKey.Create("Sales"));
            Assert.True(WorkTeamKey.Create(TeamId) != WorkTeamKey.Create(OtherTeamId));
            Assert.True(WorkTeamKey.Create(TeamId) != WorkTeamKey.Create("Sales"));
            Assert.True(WorkTeamKey.Create("Sales") != WorkTeamKey.Create(TeamId));
            Assert.True((WorkTeamKey)null == (WorkTeamKey)null);
            Assert.True((WorkTeamKey)null != WorkTeamKey.Create(TeamId));

            // A key compares equal to a team when the team holds a matching key of that kind; for
            // example, the name key "Ops" differs from a team named Sales.
            Assert.True(WorkTeamKey.Create(TeamId) == team);
            Assert.True(team == WorkTeamKey.Create("Sales"));
            Assert.True(WorkTeamKey.Create(OtherTeamId) != team);
            Assert.True(team != WorkTeamKey.Create("Ops"));
            Assert.True((WorkTeamKey)null != team);

            // Equal keys give equal hash codes, for both the id form and the name form.
            Assert.Equal(WorkTeamKey.Create(TeamId).GetHashCode(), WorkTeamKey.Create(TeamId).GetHashCode());
            Assert.Equal(WorkTeamKey.Create("Sales").GetHashCode(), WorkTeamKey.Create("Sales").GetHashCode());
        }

        // ---- identity assignments ----

        [Fact]
        public void IdentityAssignmentPutsEachIdInItsOwnColumn()
        {
            // Arguments: the assignment's own id key, the team key and the identity key; each id
            // lands in its own row column.
            WorkTeamIdentityAssignment assignment = new WorkTeamIdentityAssignment(TeamKey(AssignmentId), TeamKey(TeamId), IdentityIdKey(IdentityId));

            Assert.Equal(AssignmentId.ToString(), assignment.Row.IdentityWorkTeamId);
            Assert.Equal(TeamId.ToString(), assignment.Row.WorkTeamId);
            Assert.Equal(IdentityId.ToString(), assignment.Row.IdentityId);
            Assert.Equal(AssignmentId, assignment.WorkTeamIdentityAssignmentIdKey.Id);
            Assert.Equal(AssignmentId, assignment.WorkTeamIdentityAssignmentKey.Id);
            Assert.Equal(TeamId, assignment.WorkTeamKey.Id);
            Assert.Equal(IdentityId, assignment.IdentityKey.Id);
        }

        [Fact]
        public void TeamIdentityKeyFiltersOnTheIds()
        {
            WorkTeamIdentityAssignment assignment = new WorkTeamIdentityAssignment(TeamKey(AssignmentId), TeamKey(TeamId), IdentityIdKey(IdentityId));
            WorkTeamIdentityAssignmentWorkTeamIdentityKey key = assignment.WorkTeamIdentityAssignmentWorkTeamIdentityKey;

            // The composite key joins its two conditions with AND, binds team then identity, and
            // its ToString puts a hyphen between the two GUIDs.
            Assert.Equal("WorkTeamId='" + TeamId + "' AND IdentityId='" + IdentityId + "'", key.GetSQLWhere());
            BoundParameters.AssertBinds(key, "WorkTeamId", TeamId.ToString(), "IdentityId", IdentityId.ToString());
            Assert.Equal(TeamId + "-" + IdentityId, key.ToString());
            Assert.Equal(new KeyValueSet(new[] { TeamId.ToString(), IdentityId.ToString() }), key.KeyValueSet);

            // A composite key built from separate team and identity keys equals the assignment
            // from either side, and equals the key read from the property.
            WorkTeamIdentityAssignmentKey created = WorkTeamIdentityAssignmentKey.Create(WorkTeamKey.Create(TeamId), IdentityKey.Create(IdentityId));
            Assert.True(created == assignment);
            Assert.True(assignment == created);
            Assert.True(created == (WorkTeamIdentityAssignmentKey)key);
            Assert.True(WorkTeamIdentityAssignmentKey.Create(WorkTeamKey.Create(OtherTeamId), IdentityKey.Create(IdentityId)) != assignment);
        }

        [Fact]
        public void UnsetAssignmentGivesEmptyIdKeys()
        {
            WorkTeamIdentityAssignment assignment = new WorkTeamIdentityAssignment();

            // With nothing set, both parts of the composite key read as Guid.Empty.
            Assert.Equal("WorkTeamId='" + Guid.Empty + "' AND IdentityId='" + Guid.Empty + "'",
                assignment.WorkTeamIdentityAssignmentWorkTeamIdentityKey.GetSQLWhere());
            Assert.Equal(Guid.Empty, assignment.WorkTeamIdentityAssignmentIdKey.Id);

            // One id missing empties both parts.
            assignment.Row.WorkTeamId = TeamId.ToString();
            Assert.Equal("WorkTeamId='" + Guid.Empty + "' AND IdentityId='" + Guid.Empty + "'",
                assignment.WorkTeamIdentityAssignmentWorkTeamIdentityKey.GetSQLWhere());

            // The setter writes id keys and leaves columns for other key kinds.
            assignment.WorkTeamIdentityAssignmentWorkTeamIdentityKey = (WorkTeamIdentityAssignmentWorkTeamIdentityKey)
                WorkTeamIdentityAssignmentKey.Create(WorkTeamKey.Create("Sales"), IdentityKey.Create(IdentityId));
            // The name key is not written, so the team column keeps the id set above, while the
            // identity column takes the new identity id.
            Assert.Equal(TeamId.ToString(), assignment.Row.WorkTeamId);
            Assert.Equal(IdentityId.ToString(), assignment.Row.IdentityId);
        }

        [Fact]
        public void AssignmentIdKeyBuildsWhereTextAndCompares()
        {
            // The assignment id key targets IdentityWorkTeamId in WorkTeamIdentities.
            WorkTeamIdentityAssignmentKey key = WorkTeamIdentityAssignmentKey.Create(AssignmentId);
            Assert.Equal("IdentityWorkTeamId='" + AssignmentId + "'", key.GetSQLWhere());
            BoundParameters.AssertBinds(key, "IdentityWorkTeamId", AssignmentId.ToString());
            Assert.Equal("WorkTeamIdentities", key.GetTablename());

            WorkTeamIdentityAssignment assignment = new WorkTeamIdentityAssignment(TeamKey(AssignmentId), TeamKey(TeamId), IdentityIdKey(IdentityId));
            // An id key matches an assignment by its own id only, so it never equals the composite
            // key for the same team and identity.
            Assert.True(key == assignment);
            Assert.True(WorkTeamIdentityAssignmentKey.Create(OtherTeamId) != assignment);
            Assert.True(key == WorkTeamIdentityAssignmentKey.Create(AssignmentId));
            Assert.True(key != WorkTeamIdentityAssignmentKey.Create(WorkTeamKey.Create(TeamId), IdentityKey.Create(IdentityId)));
            Assert.True((WorkTeamIdentityAssignmentKey)null == (WorkTeamIdentityAssignmentKey)null);
        }

        [Fact]
        public void IdentityAssignmentContainersGiveParentAndChildKeys()
        {
            // Parent team plus two identity ids; AssignmentId serves here as a second identity id.
            WorkTeamIdentityIdKeysContainer members = new WorkTeamIdentityIdKeysContainer
            {
                WorkTeamKey = TeamKey(TeamId),
                IdentityKeys = new[] { IdentityIdKey(IdentityId), IdentityIdKey(AssignmentId) },
            };
            Assert.Equal("WorkTeamIdentities", members.ContainerType);
            // ParentKey and ChildKeys print as "(Column = value)" with no quotes, and the children
            // keep the array order.
            Assert.Equal("(WorkTeamId = " + TeamId + ")", members.ParentKey.ToString());
            KeySet[] children = members.ChildKeys;
            Assert.Equal(2, children.Length);
            Assert.Equal("(IdentityId = " + IdentityId + ")", children[0].ToString());
            Assert.Equal("(IdentityId = " + AssignmentId + ")", children[1].ToString());
            // Round-tripping through the XML as the base container type still gives back the
            // derived container with both identity keys.
            WorkTeamIdentityIdKeysContainer back = (WorkTeamIdentityIdKeysContainer)RoundTrip.Xml<WorkTeamIdentityAssignmentContainer>(members);
            Assert.Equal(AssignmentId, back.IdentityKeys[1].Id);

            // Child keys come from each team's id key, so the second child is the Ops team's id.
            IdentityWorkTeamsContainer teams = new IdentityWorkTeamsContainer
            {
                IdentityKey = IdentityIdKey(IdentityId),
                WorkTeams = new[] { Team(TeamId, "Sales"), Team(OtherTeamId, "Ops") },
            };
            Assert.Equal("(IdentityId = " + IdentityId + ")", teams.ParentKey.ToString());
            Assert.Equal("(WorkTeamId = " + OtherTeamId + ")", teams.ChildKeys[1].ToString());

            IdentityWorkTeamIdKeysContainer teamKeys = new IdentityWorkTeamIdKeysContainer
            {
                IdentityKey = IdentityIdKey(IdentityId),
                WorkTeamKeys = new[] { TeamKey(TeamId) },
            };
            // One team key in the array gives exactly one child key.
            Assert.Equal("(WorkTeamId = " + TeamId + ")", Assert.Single(teamKeys.ChildKeys).ToString());
            Assert.Equal("WorkTeamIdentities", teamKeys.ContainerType);
        }

        // ---- business-object assignments ----

        [Fact]
        public void BusinessObjectAssignmentKeepsItsValues()
        {
            // Arguments: assignment id key, team key, business object id as text, assignment type,
            // assignment status.
            WorkTeamBusinessObjectAssignment assignment = new WorkTeamBusinessObjectAssignment(
                (WorkTeamBusinessObjectAssignmentIdKey)WorkTeamBusinessObjectAssignmentKey.Create(AssignmentId),
                TeamKey(TeamId), ObjectId.ToString(), "Review", "Open");

            Assert.Equal(AssignmentId.ToString(), assignment.Row.WorkTeamBusinessObjectId);
            Assert.Equal(AssignmentId, assignment.WorkTeamBusinessObjectAssignmentIdKey.Id);
            Assert.Equal(AssignmentId, assignment.WorkTeamBusinessObjectAssignmentKey.Id);
            Assert.Equal(TeamId, assignment.WorkTeamKey.Id);
            Assert.Equal(ObjectId.ToString(), assignment.BusinessObjectId);
            Assert.Equal("Review", assignment.AssignmentType);
            Assert.Equal("Open", assignment.AssignmentStatus);
        }

        [Fact]
        public void UnsetBusinessObjectAssignmentFollowsItsNullRules()
        {
            WorkTeamBusinessObjectAssignment assignment = new WorkTeamBusinessObjectAssignment();

            // An unset AssignmentDate reads as the current time, so the range check brackets it
            // between two clock readings.
            DateTime before = DateTime.Now;
            DateTime date = assignment.AssignmentDate;
            Assert.InRange(date, before, DateTime.Now);
            Assert.Equal("", assignment.AssignmentStatus);
            Assert.Equal("", assignment.AssignmentType);
            Assert.Equal("", assignment.BusinessObjectId);
            // An unset UniqueSequenceId reads as -1 and unset strings as empty; once set, each
            // value reads back as stored.
            Assert.Equal(-1, assignment.UniqueSequenceId);
            Assert.Equal(Guid.Empty, assignment.WorkTeamKey.Id);
            Assert.Equal(Guid.Empty, assignment.WorkTeamBusinessObjectAssignmentIdKey.Id);

            DateTime stored = new DateTime(2020, 5, 6);
            assignment.AssignmentDate = stored;
            assignment.UniqueSequenceId = 7;
            assignment.AssignmentStatus = "Closed";
            Assert.Equal(stored, assignment.AssignmentDate);
            Assert.Equal(7, assignment.UniqueSequenceId);
            Assert.Equal("Closed", assignment.AssignmentStatus);
        }

        [Fact]
        public void BusinessObjectAssignmentKeysBuildWhereTextAndCompare()
        {
            // The assignment id key filters on WorkTeamBusinessObjectId in
            // WorkTeamBusinessObjects.
            WorkTeamBusinessObjectAssignmentKey idKey = WorkTeamBusinessObjectAssignmentKey.Create(AssignmentId);
            Assert.Equal("WorkTeamBusinessObjectId='" + AssignmentId + "'", idKey.GetSQLWhere());
            BoundParameters.AssertBinds(idKey, "WorkTeamBusinessObjectId", AssignmentId.ToString());
            Assert.Equal("WorkTeamBusinessObjects", idKey.GetTablename());

            // The pair key is built from a team key and a business object Guid; its where text,
            // parameters, ToString and KeyValueSet all put the team first.
            WorkTeamBusinessObjectAssignmentKey pairKey = WorkTeamBusinessObjectAssignmentKey.Create(TeamKey(TeamId), ObjectId);
            Assert.Equal("WorkTeamId='" + TeamId + "' AND BusinessObjectId='" + ObjectId + "'", pairKey.GetSQLWhere());
            BoundParameters.AssertBinds(pairKey, "WorkTeamId", TeamId.ToString(), "BusinessObjectId", ObjectId.ToString());
            Assert.Equal(TeamId + "-" + ObjectId, pairKey.ToString());
            Assert.Equal(new KeyValueSet(new[] { TeamId.ToString(), ObjectId.ToString() }), pairKey.KeyValueSet);

            Assert.True(pairKey == WorkTeamBusinessObjectAssignmentKey.Create(TeamKey(TeamId), ObjectId));
            // Pair keys differ when either part differs, and an id key never equals a pair key
            // from either side.
            Assert.True(pairKey != WorkTeamBusinessObjectAssignmentKey.Create(TeamKey(TeamId), AssignmentId));
            Assert.True(pairKey != WorkTeamBusinessObjectAssignmentKey.Create(TeamKey(OtherTeamId), ObjectId));
            Assert.True(idKey == WorkTeamBusinessObjectAssignmentKey.Create(AssignmentId));
            Assert.True(idKey != pairKey);
            Assert.True(pairKey != idKey);
            // Equal pair keys give the same hash code.
            Assert.Equal(pairKey.GetHashCode(), WorkTeamBusinessObjectAssignmentKey.Create(TeamKey(TeamId), ObjectId).GetHashCode());
        }

        [Fact]
        public void BusinessObjectKeyBuildsWhereTextAndCompares()
        {
            // BusinessObjectKey also targets WorkTeamBusinessObjects and compares by id; null
            // equals only null on either side.
            BusinessObjectKey key = BusinessObjectKey.Create(ObjectId);
            Assert.Equal("BusinessObjectId='" + ObjectId + "'", key.GetSQLWhere());
            BoundParameters.AssertBinds(key, "BusinessObjectId", ObjectId.ToString());
            Assert.Equal("WorkTeamBusinessObjects", key.GetTablename());

            Assert.True(key == BusinessObjectKey.Create(ObjectId));
            Assert.True(key != BusinessObjectKey.Create(TeamId));
            Assert.True((BusinessObjectKey)null == (BusinessObjectKey)null);
            Assert.True((BusinessObjectKey)null != key);
            Assert.True(key != (BusinessObjectKey)null);
        }

        [Fact]
        public void WhereClauseParametersSurviveXmlAndStartEmpty()
        {
            // Arguments in order: identity key, type, status, work team table owner, join table,
            // join column, application table owner, join table alias, assignment column.
            BusinessObjectSqlWhereClauseParameters original = new BusinessObjectSqlWhereClauseParameters(
                IdentityKey.Create(IdentityId), "Review", "Open", "wt", "Orders", "OrderId", "app", "o",
                WorkTeamBusinessObjectAssignmentColumn.UniqueSequenceId);

            XmlNode node = WebServiceSerializationUtilities.Serialize(original, typeof(BusinessObjectSqlWhereClauseParameters), "");
            BusinessObjectSqlWhereClauseParameters back = (BusinessObjectSqlWhereClauseParameters)
                WebServiceSerializationUtilities.Deserialize(node, typeof(BusinessObjectSqlWhereClauseParameters));

            // The identity key comes back from the XML as the concrete IdentityIdKey type.
            Assert.Equal(IdentityId, Assert.IsType<IdentityIdKey>(back.IdentityKey).Id);
            Assert.Equal("Review", back.Type);
            Assert.Equal("Open", back.Status);
            Assert.Equal("wt", back.WorkTeamTableOwner);
            Assert.Equal("Orders", back.JoinTable);
            Assert.Equal("OrderId", back.JoinColumn);
            Assert.Equal("app", back.ApplicationTableOwner);
            Assert.Equal("o", back.AliasJoinTable);
            Assert.Equal(WorkTeamBusinessObjectAssignmentColumn.UniqueSequenceId, back.AssignmentColumn);

            // The parameterless constructor starts strings empty and the assignment column at
            // BusinessObjectId.
            BusinessObjectSqlWhereClauseParameters empty = new BusinessObjectSqlWhereClauseParameters();
            Assert.Equal("", empty.Type);
            Assert.Equal("", empty.Status);
            Assert.Equal("", empty.JoinTable);
            Assert.Equal(WorkTeamBusinessObjectAssignmentColumn.BusinessObjectId, empty.AssignmentColumn);
        }
    }
}
