/*
 * Tests HelpControl, a wrapper over a HelpControlDataSet row, and its two key kinds made by
 * HelpControlKey.Create: a Guid gives an id key, and a name plus a culture give a name key. The
 * tests cover building a control from keys or from a row, keeping the culture in the name key, the
 * SQL where text and bound parameters each key writes, value equality for keys and controls, and a
 * binary round trip through RoundTrip.
 */
using System;
using Xunit;
using LanlaNex.Platform.HelpManager;

namespace LanlaNex.Platform.Client.Interface.Tests
{
    public class HelpControlTests
    {
        static readonly Guid ControlGuid = new Guid("11111111-2222-3333-4444-555555555555");

        /// <summary>
        /// Builds a detached row with a fixed id and file name; name and culture vary, so tests can
        /// make controls that differ in just one of them.
        /// </summary>
        static HelpControlDataSet.HelpControlRow Row(string name, string culture)
        {
            HelpControlDataSet.HelpControlRow row = new HelpControlDataSet().HelpControl.NewHelpControlRow();
            row.HelpControlID = ControlGuid.ToString();
            row.Name = name;
            row.Culture = culture;
            row.FileName = "save.htm";
            return row;
        }

        [Fact]
        public void HelpControlCarriesItsIdAndNameKeys()
        {
            // Create is typed as HelpControlKey, so the casts pick the id or name variant that the
            // constructor expects.
            HelpControl control = new HelpControl((HelpControlIdKey)HelpControlKey.Create(ControlGuid),
                (HelpControlNameKey)HelpControlKey.Create("SaveButton", ""));

            Assert.Equal(ControlGuid, control.HelpControlId);
            Assert.Equal("SaveButton", control.Name);
            Assert.Equal(ControlGuid, control.HelpControlIdKey.ID);
            // The general HelpControlKey property hands back the id key.
            Assert.Equal(ControlGuid, ((HelpControlIdKey)control.HelpControlKey).ID);
            Assert.Equal("SaveButton", control.HelpControlNameKey.Name);

            HelpControl fromRow = new HelpControl(Row("SaveButton", "de-DE"));
            Assert.Equal(ControlGuid, fromRow.HelpControlIdKey.ID);
            Assert.Equal("de-DE", fromRow.Culture);
            Assert.Equal("save.htm", fromRow.FileName);
        }

        [Fact]
        public void NameKeyKeepsTheCulture()
        {
            // The getter builds the key with the stored culture, not "".
            HelpControl fromRow = new HelpControl(Row("SaveButton", "de-DE"));
            Assert.Equal("de-DE", fromRow.HelpControlNameKey.Culture);
            // Both name and culture go into the where text, joined with AND.
            Assert.Equal("Name='SaveButton' AND Culture='de-DE'", fromRow.HelpControlNameKey.GetSQLWhere());

            HelpControl control = new HelpControl();
            // Setting the name key writes both name and culture back into the row.
            control.HelpControlNameKey = (HelpControlNameKey)HelpControlKey.Create("OkButton", "fr-FR");
            Assert.Equal("OkButton", control.Row.Name);
            Assert.Equal("fr-FR", control.Row.Culture);
            // The key read back equals a freshly built one, because == compares values.
            Assert.True(control.HelpControlNameKey == HelpControlKey.Create("OkButton", "fr-FR"));

            // A control with no row data reads as empty strings and Guid.Empty rather than null or
            // an exception.
            HelpControl unnamed = new HelpControl();
            Assert.Equal("", unnamed.HelpControlNameKey.Name);
            Assert.Equal("", unnamed.HelpControlNameKey.Culture);
            Assert.Equal(Guid.Empty, unnamed.HelpControlIdKey.ID);
        }

        [Fact]
        public void HelpControlKeysWriteWhereTextAndParameters()
        {
            HelpControlKey idKey = HelpControlKey.Create(ControlGuid);
            // The id key quotes the Guid text in its where clause and names the HelpControl table.
            Assert.Equal("HelpControlID='" + ControlGuid + "'", idKey.GetSQLWhere());
            Assert.Equal("HelpControl", idKey.GetTablename());

            HelpControlKey nameKey = HelpControlKey.Create("O'Brien", "en-US");
            // The single quote in O'Brien is doubled in the literal SQL. ToString joins name and
            // culture with a hyphen, and KeyValues lists name then culture.
            Assert.Equal("Name='O''Brien' AND Culture='en-US'", nameKey.GetSQLWhere());
            Assert.Equal("O'Brien-en-US", nameKey.ToString());
            Assert.Equal(new[] { "O'Brien", "en-US" }, nameKey.KeyValueSet.KeyValues);

            // In the bound form, the name key binds Name then Culture, and the id key binds
            // HelpControlID to the Guid's text.
            BoundParameters.AssertBinds(HelpControlKey.Create("SaveButton", "en-US"), "Name", "SaveButton", "Culture", "en-US");
            BoundParameters.AssertBinds(idKey, "HelpControlID", ControlGuid);
        }

        [Fact]
        public void HelpControlsAndKeysCompareByValue()
        {
            // Keys compare by value: the same name and culture give equal keys with equal hashes,
            // while a different culture differs.
            Assert.True(HelpControlKey.Create("SaveButton", "en-US") == HelpControlKey.Create("SaveButton", "en-US"));
            Assert.Equal(HelpControlKey.Create("SaveButton", "en-US").GetHashCode(), HelpControlKey.Create("SaveButton", "en-US").GetHashCode());
            Assert.True(HelpControlKey.Create("SaveButton", "en-US") != HelpControlKey.Create("SaveButton", "de-DE"));
            Assert.True(HelpControlKey.Create(ControlGuid) == HelpControlKey.Create(ControlGuid));
            // An id key and a name key are unequal, checked in both orders.
            Assert.True(HelpControlKey.Create(ControlGuid) != HelpControlKey.Create("SaveButton", "en-US"));
            Assert.True(HelpControlKey.Create("SaveButton", "en-US") != HelpControlKey.Create(ControlGuid));
            // The operators accept null on either side without throwing.
            Assert.True((HelpControlKey)null == (HelpControlKey)null);
            Assert.True((HelpControlKey)null != HelpControlKey.Create(ControlGuid));

            HelpControl a = new HelpControl(Row("SaveButton", "de-DE"));
            HelpControl same = new HelpControl(Row("SaveButton", "de-DE"));
            // Controls built from equal rows are equal and hash alike; changing only the culture
            // or only the name breaks equality.
            Assert.True(a == same);
            Assert.Equal(a.GetHashCode(), same.GetHashCode());
            Assert.True(a != new HelpControl(Row("SaveButton", "fr-FR")));
            Assert.True(a != new HelpControl(Row("OkButton", "de-DE")));
            // Equals(null) returns false rather than throwing.
            Assert.False(a.Equals(null));
        }

        [Fact]
        public void HelpControlSurvivesBinaryRoundTrip()
        {
            HelpControl control = new HelpControl(Row("SaveButton", "de-DE"));

            // The binary round trip must bring back every row value and an id key equal to the
            // original.
            HelpControl back = RoundTrip.Binary(control);

            Assert.Equal(ControlGuid, back.HelpControlId);
            Assert.Equal("SaveButton", back.Name);
            Assert.Equal("de-DE", back.Culture);
            Assert.Equal("save.htm", back.FileName);
            Assert.True(back.HelpControlIdKey == control.HelpControlIdKey);
        }
    }
}
