/*
 * Tests KeySet ordering and the KeyValueSet and KeyNameSet value types. Key sets compare position
 * by position, ordinally on text so that upper case sorts before lower case, and the first
 * differing key decides. Sets of different length, or with different key kinds at one position,
 * throw StorageException. Name sets and value sets are equal only when they hold the same strings
 * in the same order and case.
 */
using System;
using System.Collections.Generic;
using Xunit;
using LanlaNex.Platform.Security.DataManagement;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Client.Interface.Tests
{
    public class KeySetTests
    {
        static readonly Guid A = new Guid("11111111-1111-1111-1111-111111111111");
        static readonly Guid B = new Guid("22222222-2222-2222-2222-222222222222");

        static KeySet Set(params BaseKey[] keys)
        {
            return new KeySet(keys);
        }

        [Fact]
        public void KeySetsOrderOrdinallyAndTheFirstDifferenceDecides()
        {
            KeySet upperA = Set(GroupKey.Create("A"), RightKey.Create(A));
            KeySet upperB = Set(GroupKey.Create("A"), RightKey.Create(B));
            KeySet lower = Set(GroupKey.Create("a"), RightKey.Create(A));

            Assert.Equal(0, upperA.CompareTo(Set(GroupKey.Create("A"), RightKey.Create(A))));
            // Ordinal order puts A before a, so the upper-case set is smaller; swapping the
            // operands flips the sign.
            Assert.True(upperA.CompareTo(lower) < 0);
            Assert.True(lower.CompareTo(upperA) > 0);
            // The group keys tie, so the right keys decide: A's Guid is less than B's.
            Assert.True(upperA.CompareTo(upperB) < 0);
            // An id key and a name key of one kind share the primary key, so they order too.
            Assert.True(Set(GroupKey.Create(A)).CompareTo(Set(GroupKey.Create("staff"))) < 0);

            List<KeySet> sets = new List<KeySet> { lower, upperB, upperA };
            // Sort uses CompareTo and gives upperA, upperB, then lower.
            sets.Sort();
            Assert.Equal(new[] { upperA, upperB, lower }, sets);
            // ToString writes each key in parentheses, separated by a space.
            Assert.Equal("(GroupId = A) (RightId = " + A + ")", upperA.ToString());
        }

        [Fact]
        public void KeySetsOfDifferentShapeCannotBeCompared()
        {
            // One key against two: the lengths differ, and the message is DispatchKeysMustMatch.
            StorageException lengths = Assert.Throws<StorageException>(
                () => Set(GroupKey.Create("a")).CompareTo(Set(GroupKey.Create("a"), RightKey.Create("a"))));
            Assert.Equal("DispatchKeysMustMatch", lengths.Message);

            // The lengths match, but the second position holds a group key against a right key, so
            // the message is KeySetsContainDifferentKeys.
            StorageException kinds = Assert.Throws<StorageException>(
                () => Set(GroupKey.Create("a"), GroupKey.Create("a")).CompareTo(Set(GroupKey.Create("a"), RightKey.Create("a"))));
            Assert.Equal("KeySetsContainDifferentKeys", kinds.Message);
        }

        [Fact]
        public void NameAndValueSetsEqualByOrderAndCase()
        {
            // Order and case both count, a single string equals a one-element array, and null
            // compares without throwing.
            Assert.True(new KeyValueSet(new[] { "a", "b" }) == new KeyValueSet(new[] { "a", "b" }));
            Assert.Equal(new KeyValueSet(new[] { "a", "b" }).GetHashCode(), new KeyValueSet(new[] { "a", "b" }).GetHashCode());
            Assert.True(new KeyValueSet("a") == new KeyValueSet(new[] { "a" }));
            Assert.True(new KeyValueSet(new[] { "a", "b" }) != new KeyValueSet(new[] { "b", "a" }));
            Assert.True(new KeyValueSet("a") != new KeyValueSet("A"));
            Assert.True(new KeyValueSet("a") != new KeyValueSet(new[] { "a", "b" }));
            Assert.True(new KeyValueSet("a") != null);
            Assert.True((KeyValueSet)null == null);
            // ToString joins the strings with a space.
            Assert.Equal("a b", new KeyValueSet(new[] { "a", "b" }).ToString());

            Assert.True(new KeyNameSet(new[] { "a", "b" }) == new KeyNameSet(new[] { "a", "b" }));
            Assert.Equal(new KeyNameSet(new[] { "a", "b" }).GetHashCode(), new KeyNameSet(new[] { "a", "b" }).GetHashCode());
            Assert.True(new KeyNameSet("a") == new KeyNameSet(new[] { "a" }));
            Assert.True(new KeyNameSet(new[] { "a", "b" }) != new KeyNameSet(new[] { "b", "a" }));
            Assert.True(new KeyNameSet("a") != new KeyNameSet("A"));
            Assert.True(new KeyNameSet("a") != new KeyNameSet(new[] { "a", "b" }));
            Assert.True(new KeyNameSet("a") != null);
            Assert.True((KeyNameSet)null == null);
            Assert.Equal("a b", new KeyNameSet(new[] { "a", "b" }).ToString());

            // A name set does not equal a value set that holds the same string.
            Assert.False(new KeyNameSet("a").Equals(new KeyValueSet("a")));
        }
    }
}
