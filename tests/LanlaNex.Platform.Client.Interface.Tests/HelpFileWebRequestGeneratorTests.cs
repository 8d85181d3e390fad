/*
 * Tests HelpFileWebRequestGenerator.GenerateUrl. It appends the help page, the type, the culture
 * and the document id to a base address. Without a culture it uses the current culture's name. An
 * empty or null argument throws ArgumentNullException.
 */
using System;
using System.Globalization;
using Xunit;
using LanlaNex.Platform.Web;

namespace LanlaNex.Platform.Client.Interface.Tests
{
    public class HelpFileWebRequestGeneratorTests
    {
        [Fact]
        public void GenerateUrlWithAndWithoutCulture()
        {
            Assert.Equal("http://help/HtmlHelpFileWebRequestPage.aspx?type=Help&culture=fr-FR&docId=ctl1",
                HelpFileWebRequestGenerator.GenerateUrl("http://help", "fr-FR", "ctl1"));
            Assert.Equal("http://help/HtmlHelpFileWebRequestPage.aspx?type=Help&culture=" + CultureInfo.CurrentCulture.Name + "&docId=ctl1",
                HelpFileWebRequestGenerator.GenerateUrl("http://help", "ctl1"));
        }

        [Fact]
        public void EmptyOrNullArgumentsAreRefused()
        {
            // Empty strings are refused the same way as null, both for the document id and for the
            // base address.
            Assert.Throws<ArgumentNullException>(() => HelpFileWebRequestGenerator.GenerateUrl("http://help", "en-US", ""));
            Assert.Throws<ArgumentNullException>(() => HelpFileWebRequestGenerator.GenerateUrl("http://help", null));
            Assert.Throws<ArgumentNullException>(() => HelpFileWebRequestGenerator.GenerateUrl("", "en-US", "ctl1"));
        }
    }
}
