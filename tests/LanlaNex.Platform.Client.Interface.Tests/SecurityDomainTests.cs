/*
 * Checks how SecurityDomain reads and writes the default domain in the configuration file, and how
 * a domain keeps its keys, display text and modification data when it is serialized or left unset.
 * The configuration tests go through ConfigurationFile.With, which takes the file's XML and an
 * action to run against it. They sit in the "ConfigurationFile" xUnit collection, so they run one
 * at a time with any other test in that collection that uses the same file.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Xunit;
using LanlaNex.Platform.Security.DataManagement;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Client.Interface.Tests
{
    [Collection("ConfigurationFile")]
    public class SecurityDomainTests
    {
        /// <summary>
        /// Both the XML handed to the file and the lookup of the element written back use this
        /// namespace.
        /// </summary>
        const string AuthNamespace = "urn:www.lanlanex.com/Platform/Security/Authentication/1.0";

        [Fact]
        public void DefaultSecurityDomainIsReadFromAndWrittenToTheConfigurationFile()
        {
            ConfigurationFile.With(
                "<configuration><auth xmlns='" + AuthNamespace + "'>" +
                "<DefaultSecurityDomain>urn:domain:north</DefaultSecurityDomain></auth></configuration>", () =>
            {
                Assert.Equal("urn:domain:north", SecurityDomain.DefaultSecurityDomain.Name);

                // Setting the property writes to the file, so the checks below load the file from
                // disk instead of trusting the property alone.
                SecurityDomain.DefaultSecurityDomain = SecurityDomain.Global;

                Assert.Equal(SecurityDomain.Global, SecurityDomain.DefaultSecurityDomain);
                XmlDocument written = new XmlDocument();
                written.Load(ConfigurationFile.Path);
                XmlNodeList entries = written.GetElementsByTagName("DefaultSecurityDomain", AuthNamespace);
                // Exactly one entry is expected, so the setter must replace the existing element
                // instead of adding a second one.
                Assert.Equal(1, entries.Count);
                // The text written to the file is the Global domain's name.
                Assert.Equal("urn:www.lanlanex.com/platform/security/domain/global", entries[0].InnerText);
            });
        }

        [Fact]
        public void DefaultSecurityDomainIsInvalidWithoutAnEntry()
        {
            // A file with no auth element and a file with an empty auth element both give the same
            // Invalid instance, which Assert.Same checks by reference.
            ConfigurationFile.With("<configuration />", () =>
                Assert.Same(SecurityDomain.Invalid, SecurityDomain.DefaultSecurityDomain));
            ConfigurationFile.With("<configuration><auth xmlns='" + AuthNamespace + "' /></configuration>", () =>
                Assert.Same(SecurityDomain.Invalid, SecurityDomain.DefaultSecurityDomain));
        }

        [Fact]
        public void DomainTravelsAsXmlWithItsKeysAndModification()
        {
            Guid id = Guid.NewGuid();
            // SecurityDomainKey.Create returns an id key for a Guid and a name key for a string,
            // and each cast depends on that kind.
            SecurityDomain domain = new SecurityDomain(
                (SecurityDomainIdKey)SecurityDomainKey.Create(id), (SecurityDomainNameKey)SecurityDomainKey.Create("urn:domain:north"));
            domain.DisplayName = "North";
            DateTime when = new DateTime(2024, 5, 6, 7, 8, 9);
            domain.LastModified = new ModificationInfo { ModificationTime = when, ModifiedBy = "alice" };

            XmlSerializer serializer = new XmlSerializer(typeof(SecurityDomain));
            StringWriter text = new StringWriter();
            serializer.Serialize(text, domain);
            SecurityDomain read = (SecurityDomain)serializer.Deserialize(new StringReader(text.ToString()));

            Assert.Equal(id, read.SecurityDomainIdKey.Id);
            Assert.Equal("urn:domain:north", read.SecurityDomainNameKey.Name);
            Assert.Equal("North", read.DisplayName);
            // DisplayDescription was never set, yet it reads back as an empty string, not null.
            Assert.Equal("", read.DisplayDescription);
            // The modification data assigned through LastModified is read back from the domain's
            // Row.
            Assert.Equal(when, read.Row.LastModified);
            Assert.Equal("alice", read.Row.LastModifiedBy);
        }

        [Fact]
        public void UnsetDomainGivesEmptyKeysAndModificationEditsReachTheRow()
        {
            SecurityDomain domain = new SecurityDomain();

            Assert.Equal(Guid.Empty, domain.SecurityDomainIdKey.Id);
            Assert.Equal("", domain.SecurityDomainNameKey.Name);
            Assert.Equal("", domain.Name);

            DateTime when = new DateTime(2024, 1, 2);
            // Editing the properties of the object LastModified returns changes the Row directly,
            // without assigning LastModified again.
            domain.LastModified.ModificationTime = when;
            domain.LastModified.ModifiedBy = "bob";
            Assert.Equal(when, domain.Row.LastModified);
            Assert.Equal("bob", domain.Row.LastModifiedBy);
            // Setting ModifiedBy to null leaves the row's last value in place.
            domain.LastModified.ModifiedBy = null;
            Assert.Equal("bob", domain.Row.LastModifiedBy);
        }
    }
}
