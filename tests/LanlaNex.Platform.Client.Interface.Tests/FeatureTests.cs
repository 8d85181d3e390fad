/*
 * Tests Feature, FeatureAssignment and their keys. The objects are built from keys or from typed
 * DataSet rows, and changes to properties and to ModificationInfo are written back to the row. The
 * keys' SQL where text and bound parameters are checked through BoundParameters. Keys and objects
 * are compared by value, and objects and keys are passed through RoundTrip.Xml and
 * RoundTrip.Binary and compared with what comes back. FullRow and AssignmentRow give each test a
 * fresh detached row, so no row is shared between tests.
 */
using System;
using Xunit;
using LanlaNex.Platform.FeatureManager;
using LanlaNex.Platform.Security.DataManagement;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Client.Interface.Tests
{
    public class FeatureTests
    {
        /// <summary>
        /// The feature and identity Guids differ, so any mix-up between the two ids would show in
        /// the assertions.
        /// </summary>
        static readonly Guid FeatureGuid = new Guid("11111111-2222-3333-4444-555555555555");
        static readonly Guid IdentityGuid = new Guid("aaaaaaaa-bbbb-cccc-dddd-eeeeeeeeeeee");

        /// <summary>
        /// Every column is set, so the row-reading and round-trip tests can check each property;
        /// the row is detached from its table.
        /// </summary>
        static FeatureDataSet.FeatureRow FullRow()
        {
            FeatureDataSet.FeatureRow row = new FeatureDataSet().Feature.NewFeatureRow();
            row.FeatureId = FeatureGuid.ToString();
            row.Name = "Reports";
            row.DisplayName = "Reports display";
            row.DisplayDescription = "All reports";
            row.refnameDescription = "reports.ref";
            row.FeatureActivated = 1;
            row.GlobalDefaultEnabledState = 2;
            row.LastModified = new DateTime(2020, 1, 2, 3, 4, 5);
            row.LastModifiedBy = "alice";
            return row;
        }

        [Fact]
        public void FeatureBuiltFromKeysCarriesThem()
        {
            Feature feature = new Feature((FeatureIdKey)FeatureKey.Create(FeatureGuid), (FeatureNameKey)FeatureKey.Create("Reports"));

            Assert.Equal(FeatureGuid, feature.FeatureID);
            Assert.Equal("Reports", feature.Name);
            Assert.Equal(FeatureGuid, feature.FeatureIdKey.Id);
            Assert.Equal("Reports", feature.FeatureNameKey.Name);
            Assert.Equal(FeatureGuid, ((FeatureIdKey)feature.FeatureKey).Id);
            // Without a row, unset text properties read "" and the activation flag reads 0 as a
            // long.
            Assert.Equal("", feature.DisplayName);
            Assert.Equal(0L, feature.FeatureActivated);
        }

        [Fact]
        public void FeatureReadsItsRowAndWritesModificationsBack()
        {
            FeatureDataSet.FeatureRow row = FullRow();
            // The feature keeps this row, so the changes made below show up in row itself.
            Feature feature = new Feature(row);

            // The row constructor keeps the row's table, so FeatureID can test its column.
            Assert.Equal(FeatureGuid, feature.FeatureID);
            Assert.Equal("Reports", feature.Name);
            Assert.Equal("Reports display", feature.DisplayName);
            Assert.Equal(1L, feature.FeatureActivated);
            Assert.Equal(2L, feature.GlobalDefaultEnabledState);
            Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), feature.LastModified.ModificationTime);
            Assert.Equal("alice", feature.LastModified.ModifiedBy);

            // Property setters write straight into the row, and ModifiedBy reaches the row through
            // ChangeEvent.
            feature.FeatureActivated = 0;
            feature.LastModified.ModifiedBy = "bob";
            Assert.Equal(0L, row.FeatureActivated);
            Assert.Equal("bob", row.LastModifiedBy);

            ModificationInfo info = new ModificationInfo();
            info.ModificationTime = new DateTime(2021, 6, 7);
            // Assigning a new ModificationInfo copies its time into the row at once;
            // LastModifiedBy stays "bob" although the new info's ModifiedBy was never set.
            feature.LastModified = info;
            Assert.Equal(new DateTime(2021, 6, 7), row.LastModified);
            Assert.Equal("bob", row.LastModifiedBy);
            // Later changes to the assigned instance still reach the row, so the feature listens
            // to the new info rather than the old one.
            info.ModificationTime = new DateTime(2022, 8, 9);
            Assert.Equal(new DateTime(2022, 8, 9), row.LastModified);
        }

        [Fact]
        public void FeatureKeysWriteWhereTextAndParameters()
        {
            FeatureKey idKey = FeatureKey.Create(FeatureGuid);
            // The id key's clause quotes the Guid's default text form, and the key names the
            // Feature table and its FeatureId primary key.
            Assert.Equal("FeatureId='" + FeatureGuid + "'", idKey.GetSQLWhere());
            Assert.Equal("Feature", idKey.GetTablename());
            Assert.Equal("FeatureId", idKey.GetPrimaryKey());
            BoundParameters.AssertBinds(idKey, "FeatureId", FeatureGuid);

            // The name key filters on the Name column.
            Assert.Equal("Name='O''Brien'", FeatureKey.Create("O'Brien").GetSQLWhere());
            BoundParameters.AssertBinds(FeatureKey.Create("Reports"), "Name", "Reports");
            // KeyValues holds the key's values as text, one for each column in its clause.
            Assert.Equal(new[] { "Reports" }, FeatureKey.Create("Reports").KeyValueSet.KeyValues);

            // Name keys reject both empty and null names with ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => FeatureKey.Create(""));
            Assert.Throws<ArgumentNullException>(() => FeatureKey.Create((string)null));
        }

        [Fact]
        public void FeaturesAndKeysCompareByValue()
        {
            Assert.True(FeatureKey.Create(FeatureGuid) == FeatureKey.Create(FeatureGuid));
            Assert.True(FeatureKey.Create(FeatureGuid) != FeatureKey.Create(Guid.NewGuid()));
            Assert.True(FeatureKey.Create("Reports") == FeatureKey.Create("Reports"));
            // Name comparison is case-sensitive.
            Assert.True(FeatureKey.Create("Reports") != FeatureKey.Create("reports"));
            // A name key whose text is the Guid's text still differs from the id key, so the kind
            // of key takes part in equality.
            Assert.True(FeatureKey.Create(FeatureGuid) != FeatureKey.Create(FeatureGuid.ToString()));
            Assert.True(FeatureKey.Create("Reports") != FeatureKey.Create(FeatureGuid));
            // The operators accept null on either side: two nulls are equal, and null differs from
            // any key.
            Assert.True((FeatureKey)null == (FeatureKey)null);
            Assert.True((FeatureKey)null != FeatureKey.Create("Reports"));
            Assert.Equal(FeatureKey.Create("Reports").GetHashCode(), FeatureKey.Create("Reports").GetHashCode());

            Feature a = new Feature((FeatureIdKey)FeatureKey.Create(FeatureGuid), (FeatureNameKey)FeatureKey.Create("Reports"));
            // Built from FullRow, with every column set, yet equal to a, because equality uses
            // only the id and the name.
            Feature same = new Feature(FullRow());
            Feature renamed = new Feature((FeatureIdKey)FeatureKey.Create(FeatureGuid), (FeatureNameKey)FeatureKey.Create("Other"));
            Feature otherId = new Feature((FeatureIdKey)FeatureKey.Create(Guid.NewGuid()), (FeatureNameKey)FeatureKey.Create("Reports"));
            Assert.True(a == same);
            Assert.Equal(a.GetHashCode(), same.GetHashCode());
            // Changing either the name or the id breaks equality.
            Assert.True(a != renamed);
            Assert.True(a != otherId);
            Assert.False(a.Equals(null));
            // A creation data object with neither an id nor a name is not equal to a.
            Assert.False(a.Equals(new FeatureCreationData()));
        }

        [Fact]
        public void UnnamedFeatureHasAnEmptyNameKey()
        {
            // The empty-name fallback does not go through VerifyString, which rejects "".
            Feature a = new Feature();
            Feature b = new Feature();

            Assert.Equal("", a.FeatureNameKey.Name);
            Assert.Equal(Guid.Empty, a.FeatureIdKey.Id);
            Assert.Equal(Guid.Empty, a.FeatureID);
            // With both keys empty, two unnamed features compare equal and hash alike.
            Assert.True(a == b);
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
        }

        [Fact]
        public void FeatureSurvivesXmlRoundTrip()
        {
            Feature feature = new Feature(FullRow());

            Feature back = RoundTrip.Xml(feature);

            Assert.Equal(FeatureGuid, back.FeatureID);
            Assert.Equal("Reports", back.Name);
            Assert.Equal("Reports display", back.DisplayName);
            Assert.Equal("All reports", back.DisplayDescription);
            Assert.Equal("reports.ref", back.refnameDescription);
            Assert.Equal(1L, back.FeatureActivated);
            Assert.Equal(2L, back.GlobalDefaultEnabledState);
            Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), back.LastModified.ModificationTime);
            Assert.Equal("alice", back.LastModified.ModifiedBy);
            // After the XML round trip every column comes back and the copy is equal to the
            // original.
            Assert.True(back == feature);

            // Keys of both kinds survive the XML round trip too.
            Assert.True(RoundTrip.Xml(FeatureKey.Create(FeatureGuid)) == FeatureKey.Create(FeatureGuid));
            Assert.True(RoundTrip.Xml(FeatureKey.Create("Reports")) == FeatureKey.Create("Reports"));
        }

        [Fact]
        public void FeatureSurvivesBinaryRoundTrip()
        {
            Feature feature = new Feature(FullRow());

            Feature back = RoundTrip.Binary(feature);

            Assert.Equal(FeatureGuid, back.FeatureID);
            Assert.Equal("Reports", back.Name);
            Assert.Equal("Reports display", back.DisplayName);
            Assert.Equal("All reports", back.DisplayDescription);
            Assert.Equal("reports.ref", back.refnameDescription);
            Assert.Equal(1L, back.FeatureActivated);
            Assert.Equal(2L, back.GlobalDefaultEnabledState);
            Assert.True(back == feature);
            Assert.True(RoundTrip.Binary(FeatureKey.Create("Reports")) == FeatureKey.Create("Reports"));

            // Creation data whose id and flags were never set travels too.
            FeatureCreationData named = RoundTrip.Binary(new FeatureCreationData((FeatureNameKey)FeatureKey.Create("Reports")));
            Assert.Equal("Reports", named.Name);
            // The unset id comes back as Guid.Empty, while the name survives.
            Assert.Equal(Guid.Empty, named.FeatureID);
        }

        /// <summary>
        /// A fresh row with no columns set, so each test sets only the columns it needs.
        /// </summary>
        static FeatureAssignmentDataSet.FeatureAssignmentIdentityRow AssignmentRow()
        {
            return new FeatureAssignmentDataSet().FeatureAssignmentIdentity.NewFeatureAssignmentIdentityRow();
        }

        [Fact]
        public void FeatureAssignmentBuiltFromKeysCarriesThem()
        {
            FeatureAssignment assignment = new FeatureAssignment(
                (IdentityIdKey)IdentityKey.Create(IdentityGuid), (FeatureIdKey)FeatureKey.Create(FeatureGuid));

            Assert.Equal(FeatureGuid, assignment.FeatureID);
            Assert.Equal(IdentityGuid, assignment.IdentityID);
            // Without a row, Enabled reads false and FeatureMembershipId reads -1.
            Assert.False(assignment.Enabled);
            Assert.Equal(-1, assignment.FeatureMembershipId);
            Assert.Equal(IdentityGuid, ((IdentityIdKey)assignment.IdentityKey).Id);
            // The id key reads FeatureId, null-tested on its own column.
            Assert.Equal(FeatureGuid, assignment.FeatureAssignmentIdKey.Id);
            // FeatureAssignmentKey returns the id key, so it gives the same Guid.
            Assert.Equal(FeatureGuid, ((FeatureAssignmentIdKey)assignment.FeatureAssignmentKey).Id);
        }

        [Fact]
        public void FeatureAssignmentReadsItsRow()
        {
            FeatureAssignmentDataSet.FeatureAssignmentIdentityRow row = AssignmentRow();
            // FeatureMembershipId is stored as text; the property parses "42" to 42 and writes 7
            // back as "7".
            row.FeatureMembershipId = "42";
            row.FeatureId = FeatureGuid.ToString();
            row.IdentityId = IdentityGuid.ToString();
            row.Enabled = true;

            FeatureAssignment assignment = new FeatureAssignment(row);

            // The row constructor keeps the row's table.
            Assert.Equal(42, assignment.FeatureMembershipId);
            Assert.True(assignment.Enabled);
            Assert.Equal(FeatureGuid, assignment.FeatureAssignmentIdKey.Id);
            Assert.Equal(IdentityGuid, ((IdentityIdKey)assignment.IdentityKey).Id);

            assignment.FeatureMembershipId = 7;
            Assert.Equal("7", row.FeatureMembershipId);
            // A name key leaves IdentityId unchanged; only an id key writes its Guid text into the
            // row.
            assignment.IdentityKey = IdentityKey.Create("bob");
            Assert.Equal(IdentityGuid.ToString(), row.IdentityId);
            Guid other = Guid.NewGuid();
            assignment.IdentityKey = IdentityKey.Create(other);
            Assert.Equal(other.ToString(), row.IdentityId);
        }

        [Fact]
        public void FeatureAssignmentWithoutIdsGivesEmptyKeys()
        {
            // Only the membership id is set, so FeatureId and IdentityId stay null.
            FeatureAssignmentDataSet.FeatureAssignmentIdentityRow row = AssignmentRow();
            row.FeatureMembershipId = "42";

            FeatureAssignment assignment = new FeatureAssignment(row);

            // Null id columns read as Guid.Empty, and a null Enabled reads false.
            Assert.Equal(Guid.Empty, assignment.FeatureAssignmentIdKey.Id);
            Assert.Equal(Guid.Empty, ((IdentityIdKey)assignment.IdentityKey).Id);
            Assert.Equal(Guid.Empty, assignment.FeatureID);
            Assert.False(assignment.Enabled);
        }

        [Fact]
        public void FeatureAssignmentKeysWriteWhereTextAndParameters()
        {
            // Create with one Guid gives an id key, whose clause filters on FeatureMembershipId
            // and whose table is FeatureAssignmentIdentity.
            FeatureAssignmentKey idKey = FeatureAssignmentKey.Create(FeatureGuid);
            Assert.IsType<FeatureAssignmentIdKey>(idKey);
            Assert.Equal("FeatureMembershipId='" + FeatureGuid + "'", idKey.GetSQLWhere());
            Assert.Equal("FeatureAssignmentIdentity", idKey.GetTablename());

            // Create with an identity key and a feature key gives a group key. It joins their
            // clauses with AND, identity first; ToString joins the two Guids with "-", and
            // KeyValues keeps the same order.
            FeatureAssignmentKey groupKey = FeatureAssignmentKey.Create(IdentityKey.Create(IdentityGuid), FeatureKey.Create(FeatureGuid));
            Assert.IsType<FeatureAssignmentIdentityGroupKey>(groupKey);
            Assert.Equal("IdentityId='" + IdentityGuid + "' AND FeatureId='" + FeatureGuid + "'", groupKey.GetSQLWhere());
            Assert.Equal(IdentityGuid + "-" + FeatureGuid, groupKey.ToString());
            Assert.Equal(new[] { IdentityGuid.ToString(), FeatureGuid.ToString() }, groupKey.KeyValueSet.KeyValues);

            // The group key binds two parameters in the same order as its clause.
            BoundParameters.AssertBinds(groupKey, "IdentityId", IdentityGuid, "FeatureId", FeatureGuid);

            // Name keys nest their own clauses, the feature one on Name.
            Assert.Equal("Name='bob' AND Name='Reports'",
                FeatureAssignmentKey.Create(IdentityKey.Create("bob"), FeatureKey.Create("Reports")).GetSQLWhere());
        }

        [Fact]
        public void FeatureAssignmentsAndKeysCompareByValue()
        {
            // The same identity key is shared, so the assignments below differ only in the feature
            // id.
            IdentityIdKey identity = (IdentityIdKey)IdentityKey.Create(IdentityGuid);
            FeatureAssignment a = new FeatureAssignment(identity, (FeatureIdKey)FeatureKey.Create(FeatureGuid));
            FeatureAssignment same = new FeatureAssignment(identity, (FeatureIdKey)FeatureKey.Create(FeatureGuid));
            FeatureAssignment other = new FeatureAssignment(identity, (FeatureIdKey)FeatureKey.Create(Guid.NewGuid()));
            Assert.True(a == same);
            Assert.Equal(a.GetHashCode(), same.GetHashCode());
            // Unrelated new assignments no longer both report Guid.Empty.
            Assert.True(a != other);
            Assert.False(a.Equals(null));

            // Group keys compare on both parts; one built from a fresh identity key with the same
            // Guid is equal and hashes the same.
            FeatureAssignmentKey group = FeatureAssignmentKey.Create(identity, FeatureKey.Create(FeatureGuid));
            Assert.True(group == FeatureAssignmentKey.Create(IdentityKey.Create(IdentityGuid), FeatureKey.Create(FeatureGuid)));
            Assert.Equal(group.GetHashCode(), FeatureAssignmentKey.Create(identity, FeatureKey.Create(FeatureGuid)).GetHashCode());
            Assert.True(group != FeatureAssignmentKey.Create(identity, FeatureKey.Create(Guid.NewGuid())));
            Assert.True(group != FeatureAssignmentKey.Create(IdentityKey.Create(Guid.NewGuid()), FeatureKey.Create(FeatureGuid)));
            Assert.True(FeatureAssignmentKey.Create(FeatureGuid) == FeatureAssignmentKey.Create(FeatureGuid));
            Assert.True(FeatureAssignmentKey.Create(FeatureGuid) != FeatureAssignmentKey.Create(Guid.NewGuid()));
            // An id key and a group key never compare equal, in either order, even when they hold
            // the same feature Guid.
            Assert.True(FeatureAssignmentKey.Create(FeatureGuid) != group);
            Assert.True(group != FeatureAssignmentKey.Create(FeatureGuid));
            // Null works on either side of the operators, as for FeatureKey.
            Assert.True((FeatureAssignmentKey)null == (FeatureAssignmentKey)null);
            Assert.True((FeatureAssignmentKey)null != group);
        }
    }
}
