/*
 * Tests Language and LanguageSortGroup, wrappers over rows of LanguageDataSet. Flags are stored as
 * Y or N text, the sort group code as a number mapped to the SortGroup enum, and ids as Guid text.
 * The tests check reading rows, writing flags and codes back, the id keys' where text and bound
 * parameters, key equality, and XML and binary round trips. AssertGerman and AssertWestern are the
 * shared field checks.
 */
using System;
using Xunit;
using LanlaNex.Platform.LanguageManagement;

namespace LanlaNex.Platform.Client.Interface.Tests
{
    public class LanguageTests
    {
        static readonly Guid LanguageGuid = new Guid("11111111-2222-3333-4444-555555555555");
        static readonly Guid SortGroupGuid = new Guid("aaaaaaaa-bbbb-cccc-dddd-eeeeeeeeeeee");

        /// <summary>
        /// The row has the default flag Y, the derived-name flag N and rank 3, which AssertGerman
        /// expects.
        /// </summary>
        static Language GermanLanguage()
        {
            LanguageDataSet.LanguageRow row = new LanguageDataSet().Language.NewLanguageRow();
            row.LanguageId = LanguageGuid.ToString();
            row.NativeName = "Deutsch";
            row.EnglishName = "German";
            row.CultureName = "de-DE";
            row.IsDefaultSystemLanguage = "Y";
            row.UseDerivedName = "N";
            row.Rank = 3;
            return new Language(row);
        }

        static LanguageSortGroup WesternSortGroup()
        {
            LanguageDataSet.LanguageSortGroupRow row = new LanguageDataSet().LanguageSortGroup.NewLanguageSortGroupRow();
            row.LanguageSortGroupId = SortGroupGuid.ToString();
            row.LanguageSortGroupName = "Western";
            // Code 2 must read back as SortGroup.WesternEuropean.
            row.LanguageSortGroupCode = 2;
            row.LanguageSortGroupValue = "W";
            row.Description = "Western European";
            return new LanguageSortGroup(row);
        }

        static void AssertGerman(Language language)
        {
            Assert.Equal(LanguageGuid, language.LanguageId);
            Assert.Equal("Deutsch", language.NativeName);
            Assert.Equal("German", language.EnglishName);
            Assert.Equal("de-DE", language.CultureName);
            Assert.True(language.IsDefaultSystemLanguage);
            Assert.False(language.UseDerivedName);
            Assert.Equal(3, language.Rank);
        }

        static void AssertWestern(LanguageSortGroup group)
        {
            Assert.Equal(SortGroupGuid, group.LanguageSortGroupId);
            Assert.Equal("Western", group.LanguageSortGroupName);
            Assert.Equal(SortGroup.WesternEuropean, group.LanguageSortGroupCode);
            Assert.Equal("W", group.LanguageSortGroupValue);
            Assert.Equal("Western European", group.Description);
        }

        [Fact]
        public void LanguageAndSortGroupReadTheirRows()
        {
            AssertGerman(GermanLanguage());
            AssertWestern(WesternSortGroup());
        }

        [Fact]
        public void FlagsAndSortGroupCodeMapToTheirColumns()
        {
            Language language = GermanLanguage();
            // Only upper-case Y counts as true, so y reads as false.
            language.Row.UseDerivedName = "y";
            Assert.False(language.UseDerivedName);
            // Setting the flags writes N and Y back into the row.
            language.IsDefaultSystemLanguage = false;
            language.UseDerivedName = true;
            Assert.Equal("N", language.Row.IsDefaultSystemLanguage);
            Assert.Equal("Y", language.Row.UseDerivedName);

            LanguageSortGroup group = WesternSortGroup();
            // Setting the enum stores its number: JapaneseWesternEuropean is stored as 3.
            group.LanguageSortGroupCode = SortGroup.JapaneseWesternEuropean;
            Assert.Equal(3, group.Row.LanguageSortGroupCode);
        }

        [Fact]
        public void IdKeysWriteWhereTextAndParameters()
        {
            LanguageKey languageKey = LanguageKey.Create(LanguageGuid);
            // Each id key quotes its Guid in the where text and names its own table.
            Assert.Equal("LanguageId='" + LanguageGuid + "'", languageKey.GetSQLWhere());
            Assert.Equal("Language", languageKey.GetTablename());
            BoundParameters.AssertBinds(languageKey, "LanguageId", LanguageGuid);

            LanguageSortGroupKey groupKey = LanguageSortGroupKey.Create(SortGroupGuid);
            Assert.Equal("LanguageSortGroupId='" + SortGroupGuid + "'", groupKey.GetSQLWhere());
            Assert.Equal("LanguageSortGroup", groupKey.GetTablename());
            BoundParameters.AssertBinds(groupKey, "LanguageSortGroupId", SortGroupGuid);

            // Keys compare by id value.
            Assert.True(LanguageKey.Create(LanguageGuid) == LanguageKey.Create(LanguageGuid));
            Assert.True(LanguageKey.Create(LanguageGuid) != LanguageKey.Create(SortGroupGuid));
            Assert.True(LanguageSortGroupKey.Create(SortGroupGuid) == LanguageSortGroupKey.Create(SortGroupGuid));
            Assert.True(LanguageSortGroupKey.Create(SortGroupGuid) != LanguageSortGroupKey.Create(LanguageGuid));
        }

        [Fact]
        public void LanguageAndSortGroupSurviveXmlRoundTrip()
        {
            // The XML round trip must keep every field that the shared checks read.
            AssertGerman(RoundTrip.Xml(GermanLanguage()));
            AssertWestern(RoundTrip.Xml(WesternSortGroup()));
        }

        [Fact]
        public void LanguageAndSortGroupSurviveBinaryRoundTrip()
        {
            // Needs the deserialization constructors on the types themselves.
            AssertGerman(RoundTrip.Binary(GermanLanguage()));
            AssertWestern(RoundTrip.Binary(WesternSortGroup()));
        }
    }
}
