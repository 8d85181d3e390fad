/*
 * Tests reading and writing the application configuration file. Each test writes its own file
 * through ConfigurationFile.With, which puts the earlier file back afterwards. SystemSettings
 * looks up a property within a named group. Application.GetConfigurationReader takes a
 * prefix:namespace string and answers prefixed path queries. Security.SetDefaultSecurityDomain
 * writes into the same file that the reader queries.
 */
using System.IO;
using System.Xml;
using Xunit;
using LanlaNex.Platform.Configuration;

namespace LanlaNex.Platform.Client.Interface.Tests
{
    /// <summary>
    /// Joins the non-parallel collection, because every test here rewrites the one shared
    /// configuration file.
    /// </summary>
    [Collection("ConfigurationFile")]
    public class ConfigurationTests
    {
        const string AuthNamespace = "urn:www.lanlanex.com/Platform/Security/Authentication/1.0";

        [Fact]
        public void SystemSettingsReadsThePropertyOfItsGroup()
        {
            // Both groups hold a Lock.Expires property, so the lookup must choose by group: Other
            // has 1 and LockManagement has 00:30:00.
            ConfigurationFile.With(
                "<configuration><SystemSettings>" +
                "<Group name='Other'><Property name='Lock.Expires' value='1' /></Group>" +
                "<Group name='LockManagement'><Property name='Lock.Expires' value='00:30:00' /></Group>" +
                "</SystemSettings></configuration>", () =>
            {
                Assert.Equal("00:30:00", new SystemSettings("LockManagement").GetProperty("Lock.Expires").PropertyValue);
                // An unknown property, or an unknown group, gives a null PropertyValue rather than
                // throwing.
                Assert.Null(new SystemSettings("LockManagement").GetProperty("Missing").PropertyValue);
                Assert.Null(new SystemSettings("Absent").GetProperty("Lock.Expires").PropertyValue);
            });
        }

        [Fact]
        public void ReaderBindsThePrefixAndSecurityWritesTheDefaultDomain()
        {
            ConfigurationFile.With("<configuration><appSettings /></configuration>", () =>
            {
                // The argument binds the prefix security to the authentication namespace, so the
                // paths below can use security: on each step.
                IConfigurationReader reader = Application.GetConfigurationReader("security:" + AuthNamespace);
                // Before any write the element is absent, and the query returns null.
                Assert.Null(reader.GetConfiguration("security:auth/security:DefaultSecurityDomain"));

                // Two writes in a row: the second must replace the first value rather than add a
                // second element.
                new LanlaNex.Platform.Configuration.Security().SetDefaultSecurityDomain("urn:domain:one");
                new LanlaNex.Platform.Configuration.Security().SetDefaultSecurityDomain("urn:domain:two");

                // The reader made before the writes still sees the latest value.
                XmlNode node = reader.GetConfiguration("security:auth/security:DefaultSecurityDomain");
                Assert.Equal("urn:domain:two", node.InnerText);
                XmlDocument written = new XmlDocument();
                written.Load(ConfigurationFile.Path);
                // Exactly one DefaultSecurityDomain element in the namespace ends up on disk, and
                // the existing appSettings element is kept.
                Assert.Equal(1, written.GetElementsByTagName("DefaultSecurityDomain", AuthNamespace).Count);
                Assert.NotNull(written.DocumentElement["appSettings"]);
            });
        }

        [Fact]
        public void MissingFileReadsAsEmptyConfiguration()
        {
            ConfigurationFile.With("<configuration />", () =>
            {
                // Deletes the file inside With; afterwards With writes the saved copy back, or
                // deletes again if there was none.
                File.Delete(ConfigurationFile.Path);
                Assert.Null(new SystemSettings("LockManagement").GetProperty("Lock.Expires").PropertyValue);
                // A missing file reads as empty configuration: both kinds of lookup give null
                // instead of throwing.
                Assert.Null(Application.GetConfigurationReader("s:urn:x").GetConfiguration("s:auth"));
            });
        }
    }
}
