/*
 * Tests a lock record's path from keys into a dataset row and back, and its survival through
 * binary and XML serialization. Also tests the key classes that turn a session, user, object, type
 * or lock id into SQL where text and bound parameters. ObjectIdKey picks a guid column or an
 * integer column from its input, and the lock keys build their object condition from it. Both
 * classes share the ConfigurationFile collection, so xUnit runs them one at a time. Lock
 * construction and LockSystemSettings read settings that the tests change through
 * ConfigurationFile.With.
 */
using System;
using System.IO;
using Xunit;
using LanlaNex.Platform.Locking;
using LanlaNex.Platform.Locking.DataManagement;
using LanlaNex.Platform.Security.Client.Session;
using LanlaNex.Platform.Security.DataManagement;

namespace LanlaNex.Platform.Client.Interface.Tests
{
    /// <summary>
    /// Every Lock reads LockConfig from the configuration file, so these run in its collection too.
    /// </summary>
    [Collection("ConfigurationFile")]
    public class LockTests
    {
        /// <summary>
        /// Distinct fixed ids for the user, the locked object and a stored lock id, so the where
        /// text below can be compared exactly.
        /// </summary>
        static readonly Guid User = new Guid("11111111-2222-3333-4444-555555555555");
        static readonly Guid Obj = new Guid("aaaaaaaa-bbbb-cccc-dddd-eeeeeeeeeeee");
        static readonly Guid LockId = new Guid("99999999-8888-7777-6666-555555555555");

        /// <summary>
        /// Builds a lock from a session name, a user key, a guid object key, the object type
        /// "Document" and the given lock type, with no expiration set.
        /// </summary>
        static Lock NewLock(string lockType)
        {
            SessionNameKey session = new SessionNameKey();
            session.Identifier = "session-1";
            return new Lock(session, (IdentityIdKey)IdentityKey.Create(User), ObjectIdKey.Create(Obj), "Document", lockType);
        }

        [Fact]
        public void LockFromKeysTravelsThroughItsRow()
        {
            Lock original = NewLock("Write");
            DateTime expiration = DateTime.Now.AddHours(1);
            original.Expiration = expiration;
            original.ApplicationData = "data";
            // CreateNewRow must run before Row is read, because the row constructor below copies
            // every field back out of it.
            original.CreateNewRow();

            Lock back = new Lock(original.Row);

            // A lock rebuilt from a row reports the status that marks it as read back, not newly
            // made.
            Assert.Equal(LockStatusType.Querried, back.LockStatus);
            Assert.Equal("session-1", back.SessionId);
            Assert.Equal(User, back.UserId);
            Assert.Equal(Obj.ToString(), back.ObjectIdKey.ToValue());
            Assert.Equal("Document", back.ObjectType);
            Assert.Equal("Write", back.LockType);
            Assert.Equal(expiration, back.Expiration);
            Assert.Equal("data", back.ApplicationData);
            Assert.True(back.IsLocked);
            // Acquire and release times were never set, so their null flags must survive the row.
            Assert.True(back.LastAcquireTimeIsNull);
            Assert.True(back.LastReleaseTimeIsNull);
            // DeleteLock is stored in the row as the Lock.FALSE marker, and the new row's LockId
            // column holds Lock.DefaultSessionId.
            Assert.Equal(Lock.FALSE, original.Row.DeleteLock);
            Assert.Equal(Lock.DefaultSessionId, original.Row.LockId);
        }

        [Fact]
        public void LockSurvivesABinaryRoundTrip()
        {
            Lock original = NewLock(Lock.NeverExpires);
            original.Expiration = new DateTime(2020, 1, 2, 3, 4, 5);
            Lock back = RoundTrip.Binary(original);

            Assert.Equal("session-1", back.SessionId);
            Assert.Equal(User, back.UserId);
            Assert.Equal(Obj.ToString(), back.ObjectIdKey.ToValue());
            Assert.Equal("Document", back.ObjectType);
            Assert.Equal(original.Expiration, back.Expiration);
            Assert.True(back.IsLocked);
            // The row is not carried through binary serialization, so the copy has only its field
            // values.
            Assert.Null(back.Row);
        }

        [Fact]
        public void IsLockedSurvivesTheRowForEveryLockType()
        {
            // These four locks pair each lock type with a set or a past expiration. The asserts
            // show that NeverExpires counts as locked only when an expiration is set, while a
            // Write lock with a past expiration does not.
            Lock neverExpiresUnset = NewLock(Lock.NeverExpires);
            Lock neverExpiresPast = NewLock(Lock.NeverExpires);
            neverExpiresPast.Expiration = DateTime.Now.AddDays(-1);
            Lock writePast = NewLock("Write");
            writePast.Expiration = DateTime.Now.AddDays(-1);
            Lock writeUnset = NewLock("Write");

            Assert.False(neverExpiresUnset.IsLocked);
            Assert.True(neverExpiresPast.IsLocked);
            Assert.False(writePast.IsLocked);
            foreach (Lock l in new[] { neverExpiresUnset, neverExpiresPast, writePast, writeUnset })
            {
                // Each lock needs its own row before the row constructor can rebuild it. Both
                // IsLocked and the expiration null flag must match the source.
                l.CreateNewRow();
                Lock back = new Lock(l.Row);
                Assert.Equal(l.IsLocked, back.IsLocked);
                Assert.Equal(l.ExpirationIsNull, back.ExpirationIsNull);
            }
            // An unset expiration is written as a null column, not as a default date.
            Assert.True(neverExpiresUnset.Row.IsExpirationNull());
        }

        [Fact]
        public void KeyIsByLockIdOnceStoredAndByObjectBefore()
        {
            Lock fresh = NewLock("Write");
            // Before any LockId is stored, the key selects by object id.
            Assert.IsType<LockObjectId>(fresh.Key);
            Assert.Equal("OBJECT_ID_GUID='" + Obj + "'", fresh.Key.GetSQLWhere());

            fresh.CreateNewRow();
            fresh.Row.LockId = LockId.ToString();
            Lock stored = new Lock(fresh.Row);
            // Once the row has a LockId, the rebuilt lock keys by that id instead.
            Assert.IsType<LockObjKey>(stored.Key);
            Assert.Equal("LockId='" + LockId + "'", stored.Key.GetSQLWhere());
        }

        [Fact]
        public void LockKeysWriteTheirWhereText()
        {
            ObjectIdKey byGuid = ObjectIdKey.Create(Obj);
            ObjectIdKey byInt = ObjectIdKey.Create(42);
            string user = "UserId='" + User + "'";

            // Single quotes inside values are doubled in the where text, so "O'Brien" becomes
            // 'O''Brien'. Conditions are joined with AND in session, user, object order.
            Assert.Equal("SessionId='O''Brien' AND " + user + " AND OBJECT_ID_GUID='" + Obj + "'",
                new LockKeyKey("O'Brien", User, byGuid, "Document", "Write").GetSQLWhere());
            // An integer object key writes the OBJECT_ID_INT column where a guid key writes
            // OBJECT_ID_GUID.
            Assert.Equal("SessionId='s' AND " + user + " AND OBJECT_ID_INT='42'",
                new LockKeyKey("s", User, byInt).GetSQLWhere());
            Assert.Equal("SessionId='O''Brien'", new LockSessionKey("O'Brien").GetSQLWhere());
            Assert.Equal(user, new LockUserKey((IdentityIdKey)IdentityKey.Create(User)).GetSQLWhere());
            Assert.Equal("SessionId='s' AND " + user, new LockSessionUserKey("s", User).GetSQLWhere());
            Assert.Equal("LockType='Write'", new LockTypeKey("Write").GetSQLWhere());
            Assert.Equal("ObjectType='Doc''s'", new LockObjectTypeKey("Doc's").GetSQLWhere());
            Assert.Equal("OBJECT_ID_INT='42'", new LockObjectId(byInt).GetSQLWhere());
            Assert.Equal("OBJECT_ID_GUID='" + Obj + "' AND ObjectType='Document'",
                new LockObjectIdTypeKey(byGuid, "Document").GetSQLWhere());
            Assert.Equal("LockId='" + LockId + "'", new LockObjKey(LockId).GetSQLWhere());
            // All lock keys report LockId as the primary key and Locks as the table.
            Assert.Equal("LockId", new LockSessionKey("s").GetPrimaryKey());
            Assert.Equal("Locks", new LockSessionKey("s").GetTablename());
        }

        [Fact]
        public void LockKeysBindTheirParameters()
        {
            // The collection starts null and is passed by ref. After two calls it holds two
            // entries, so the first call creates it and the second appends rather than replacing.
            BindingParameterKeyCollection parameters = null;
            string byLockId = new LockObjKey(LockId).GetSQLWhereParams(ref parameters);
            string byObject = new LockObjectId(ObjectIdKey.Create(42)).GetSQLWhereParams(ref parameters);

            Assert.Equal(2, parameters.Count);
            // Each condition reads "column= :name", where name is the generated parameter name,
            // and the parameter keeps the column and the value as text.
            Assert.Equal("LockId= :" + parameters[0].ParamName, byLockId);
            Assert.Equal("LockId", parameters[0].SourceColumnName);
            Assert.Equal(LockId.ToString(), parameters[0].Value);
            Assert.Equal("OBJECT_ID_INT= :" + parameters[1].ParamName, byObject);
            Assert.Equal("OBJECT_ID_INT", parameters[1].SourceColumnName);
            Assert.Equal("42", parameters[1].Value);

            string user = User.ToString();
            // Each call passes the key and then pairs of column name and bound value.
            BoundParameters.AssertBinds(new LockKeyKey("S-77", User, ObjectIdKey.Create(Obj)), "SessionId", "S-77", "UserId", user, "OBJECT_ID_GUID", Obj.ToString());
            BoundParameters.AssertBinds(new LockSessionKey("S-77"), "SessionId", "S-77");
            BoundParameters.AssertBinds(new LockUserKey((IdentityIdKey)IdentityKey.Create(User)), "UserId", user);
            BoundParameters.AssertBinds(new LockSessionUserKey("S-77", User), "SessionId", "S-77", "UserId", user);
            BoundParameters.AssertBinds(new LockTypeKey("Write"), "LockType", "Write");
            BoundParameters.AssertBinds(new LockObjectTypeKey("Document"), "ObjectType", "Document");
            BoundParameters.AssertBinds(new LockObjectIdTypeKey(ObjectIdKey.Create(42), "Document"), "OBJECT_ID_INT", "42", "ObjectType", "Document");
        }

        [Fact]
        public void LockKeysAreEqualOnlyWhenEveryFieldMatches()
        {
            ObjectIdKey obj = ObjectIdKey.Create(Obj);
            LockObjKey key = new LockObjKey("s", User, obj, "Write", "Document");

            // Each assert below changes one field, so equality needs session, user, object, lock
            // type and object type all to match.
            Assert.True(key == new LockObjKey("s", User, obj, "Write", "Document"));
            Assert.False(key == new LockObjKey("t", User, obj, "Write", "Document"));
            Assert.False(key == new LockObjKey("s", LockId, obj, "Write", "Document"));
            Assert.False(key == new LockObjKey("s", User, ObjectIdKey.Create(7), "Write", "Document"));
            Assert.False(key == new LockObjKey("s", User, obj, "Read", "Document"));
            Assert.False(key == new LockObjKey("s", User, obj, "Write", "Folder"));
            // Even with the same values, a LockKeyKey never equals a LockObjKey.
            Assert.False(key.Equals(new LockKeyKey("s", User, obj, "Document", "Write")));

            LockKeyKey keyKey = new LockKeyKey("s", User, obj, "Document", "Write");
            Assert.Equal("Document", keyKey.ObjectType);
            Assert.Equal("Write", keyKey.LockType);
            Assert.True(keyKey.Equals(new LockKeyKey("s", User, obj, "Document", "Write")));
            // Swapped type arguments give a different key.
            Assert.False(keyKey.Equals(new LockKeyKey("s", User, obj, "Write", "Document")));

            // Keys that leave the session or the object unset still hash, as a dictionary does.
            Assert.Equal(new LockSessionKey("s").GetHashCode(), new LockSessionKey("s").GetHashCode());
            Assert.Equal(new LockTypeKey("Write").GetHashCode(), new LockTypeKey("Write").GetHashCode());

            // XML serialization must keep the object key's column choice and value as well as the
            // object type.
            LockObjKey back = RoundTrip.Xml(key);
            Assert.Equal("OBJECT_ID_GUID", back.ObjectIdKey.ToColumn());
            Assert.Equal(Obj.ToString(), back.ObjectIdKey.ToValue());
            Assert.Equal("Document", back.ObjectType);
        }

        [Fact]
        public void ObjectIdKeyReadsGuidOrIntText()
        {
            // Guid text selects the guid column.
            ObjectIdKey fromText = new ObjectIdKey((object)Obj.ToString());
            Assert.Equal("OBJECT_ID_GUID", fromText.ToColumn());
            Assert.Equal(Obj.ToString(), fromText.ToValue());

            // Given row values, an empty guid string and integer text, the key selects the integer
            // column, so "-7" reads back as -7.
            ObjectIdKey fromRowValues = new ObjectIdKey((object)Guid.Empty.ToString(), (object)"-7");
            Assert.Equal("OBJECT_ID_INT", fromRowValues.ToColumn());
            Assert.Equal("-7", fromRowValues.ToValue());
            Assert.Equal(-7, fromRowValues.ToIntValue());

            // From a 16-byte guid array and an integer, the key keeps both values.
            ObjectIdKey fromBytes = new ObjectIdKey(Obj.ToByteArray(), 5);
            Assert.Equal(Obj.ToString(), fromBytes.ToValue());
            Assert.Equal(5, fromBytes.ToIntValue());

            // The asserts show that Create with Guid.Empty reports the integer column and "0".
            Assert.Equal("OBJECT_ID_INT", ObjectIdKey.Create(Guid.Empty).ToColumn());
            Assert.Equal("0", ObjectIdKey.Create(Guid.Empty).ToValue());
        }

        [Fact]
        public void ObjectIdKeyRejectsBadInput()
        {
            // Text that is not a guid fails with FormatException.
            Assert.Throws<FormatException>(() => new ObjectIdKey((object)"not a guid"));
            Assert.Throws<NullReferenceException>(() => new ObjectIdKey((object)null));
            // Integer text with a fraction such as "4.5" fails with FormatException.
            Assert.Throws<FormatException>(() => new ObjectIdKey((object)Obj.ToString(), (object)"4.5"));
            // A guid needs exactly 16 bytes, so a 15-byte array is rejected with
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => new ObjectIdKey(new byte[15], 1));
        }
    }

    /// <summary>
    /// Checks how LockSystemSettings and LockConfig read their values from configuration text.
    /// </summary>
    [Collection("ConfigurationFile")]
    public class LockConfigurationTests
    {
        /// <summary>
        /// Builds a configuration holding only the LockManagement group with a Lock.Expires
        /// property. For example, "01:30:00" yields value='01:30:00'. The value goes in as it
        /// stands, so it must not contain a single quote.
        /// </summary>
        static string Settings(string expires)
        {
            return "<configuration><SystemSettings><Group name='LockManagement'>" +
                "<Property name='Lock.Expires' value='" + expires + "' /></Group></SystemSettings></configuration>";
        }

        [Fact]
        public void ExpirationComesFromTheLockManagementGroup()
        {
            ConfigurationFile.With(Settings("01:30:00"), () =>
            {
                // "01:30:00" parses as 1 hour 30 minutes, which is 90 minutes.
                Assert.Equal(TimeSpan.FromMinutes(90), new LockSystemSettings().Expiration);
            });
        }

        [Fact]
        public void NeverExpiresOrAMissingSettingIsTheLongestTimeSpan()
        {
            // The NeverExpires text must equal the settings' LockNeverExpires value, and it maps
            // to TimeSpan.MaxValue.
            ConfigurationFile.With(Settings("NeverExpires"), () =>
            {
                LockSystemSettings settings = new LockSystemSettings();
                Assert.Equal(settings.LockNeverExpires,
                    new LanlaNex.Platform.Configuration.SystemSettings("LockManagement").GetProperty("Lock.Expires").PropertyValue);
                Assert.Equal(TimeSpan.MaxValue, settings.Expiration);
            });
            // With no LockManagement group at all, expiration also falls back to
            // TimeSpan.MaxValue.
            ConfigurationFile.With("<configuration />", () =>
            {
                Assert.Equal(TimeSpan.MaxValue, new LockSystemSettings().Expiration);
            });
        }

        [Fact]
        public void DeleteLockComesFromLockConfigAndStaysWithTheRow()
        {
            // Declared outside the lambdas so that the row written under the first configuration
            // can be read under the second.
            Lock stored = null;
            ConfigurationFile.With("<configuration><LockConfig DeleteLock=\"true\" /></configuration>", () =>
            {
                Assert.True(new LockConfig().DeleteLock);
                stored = new Lock((IdentityIdKey)IdentityKey.Create(Guid.NewGuid()), ObjectIdKey.Create(3), "Document");
                stored.CreateNewRow();
                // With DeleteLock set to true, a new row stores the Lock.TRUE marker.
                Assert.Equal(Lock.TRUE, stored.Row.DeleteLock);
            });
            ConfigurationFile.With("<configuration><LockConfig /></configuration>", () =>
            {
                Assert.False(new LockConfig().DeleteLock);
                // A lock rebuilt from the earlier row keeps its stored true value even though the
                // current configuration has no DeleteLock. A new default lock reads false.
                Assert.True(new Lock(stored.Row).DeleteLock);
                Assert.False(new Lock().DeleteLock);
            });
            ConfigurationFile.With("<configuration><LockConfig DeleteLock=\"false\" /></configuration>", () =>
            {
                // An explicit "false" reads the same as leaving the attribute out.
                Assert.False(new LockConfig().DeleteLock);
            });
        }
    }
}
