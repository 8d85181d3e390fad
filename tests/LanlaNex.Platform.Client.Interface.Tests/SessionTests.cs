/*
 * Checks Session timing, copying and its name key. A FixedClock time provider pins Created,
 * Renewed and Updated to one UTC instant, so they can be compared exactly. Without a provider the
 * session reads the local clock, which is checked against readings taken just before and after
 * construction. The key tests cover the escaped where clause, the bound parameter, and how
 * SessionKey compares with keys, null and sessions.
 */
using System;
using System.IO;
using Xunit;
using LanlaNex.Platform.Security.Client.Session;
using LanlaNex.Platform.Security.DataManagement;
using LanlaNex.Platform.Utility;

namespace LanlaNex.Platform.Client.Interface.Tests
{
    public class SessionTests
    {
        /// <summary>
        /// Always returns the same UTC instant, so a fresh instance in each assertion still matches
        /// the session's times.
        /// </summary>
        class FixedClock : ITimeProvider
        {
            public DateTime Now { get { return new DateTime(2024, 7, 1, 12, 0, 0, DateTimeKind.Utc); } }
        }

        static readonly IdentityNameKey Alice = (IdentityNameKey)IdentityKey.Create("alice");

        static SessionNameKey Key(string identifier)
        {
            return (SessionNameKey)SessionKey.Create(identifier);
        }

        [Fact]
        public void SessionIsTimedByItsTimeProvider()
        {
            Stream data = new MemoryStream();
            Session session = new Session(Key("s1"), Alice, data, new FixedClock());

            Assert.Equal("s1", session.Identifier);
            Assert.Equal(new FixedClock().Now, session.Created);
            Assert.Equal(new FixedClock().Now, session.Renewed);
            Assert.Equal(new FixedClock().Now, session.Updated);

            // The copy constructor keeps the creation time and shares the same data stream and
            // identity key objects, which Assert.Same checks by reference.
            Session copy = new Session(session);
            Assert.Equal(session.Created, copy.Created);
            Assert.Same(data, copy.Data);
            Assert.Same(Alice, copy.IdentityNameKey);
            Assert.True(Key("s1") == copy);
        }

        [Fact]
        public void SessionWithoutTimeProviderUsesTheLocalClock()
        {
            DateTime before = DateTime.Now;
            Session session = new Session(Key("s1"), Alice, null);
            DateTime after = DateTime.Now;

            // All three times must fall between the two clock readings taken around the
            // constructor.
            Assert.InRange(session.Created, before, after);
            Assert.InRange(session.Renewed, before, after);
            Assert.InRange(session.Updated, before, after);
            // The kind is Local, unlike the UTC value that FixedClock supplies.
            Assert.Equal(DateTimeKind.Local, session.Created.Kind);
        }

        [Fact]
        public void SessionNameKeyWritesItsWhereClause()
        {
            // The apostrophe in the identifier is doubled inside the quoted literal.
            Assert.Equal("Name='O''Brien'", Key("O'Brien").GetSQLWhere());

            SessionNameKey key = Key("s1");
            BoundParameters.AssertBinds(key, "Name", "s1");
            Assert.Equal(new[] { "s1" }, key.KeyValueSet.KeyValues);
            Assert.Equal(new[] { "Name" }, key.KeyNameSet.KeyNames);
        }

        [Fact]
        public void SessionKeysCompareByIdentifier()
        {
            SessionKey one = SessionKey.Create("s1");

            Assert.True(one == SessionKey.Create("s1"));
            Assert.False(one == SessionKey.Create("s2"));
            // Comparing with a null key gives false, and two nulls compare equal, so the operator
            // copes with null on either side.
            Assert.False(one == (SessionKey)null);
            Assert.True((SessionKey)null == (SessionKey)null);
            Assert.Equal(one.GetHashCode(), SessionKey.Create("s1").GetHashCode());
            Assert.True(one == new Session(Key("s1"), Alice, null, new FixedClock()));
            Assert.False(one == new Session(Key("s2"), Alice, null, new FixedClock()));
            // Empty and null identifiers are both refused with ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => SessionKey.Create(""));
            Assert.Throws<ArgumentNullException>(() => SessionKey.Create(null));
        }
    }
}
