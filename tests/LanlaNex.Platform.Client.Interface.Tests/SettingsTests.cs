/*
 * Serializes the authentication, credential, session and application settings with XmlSerializer,
 * reads them back, and checks both the values and the XML text. Durations are written as TimeSpan
 * text such as 01:30:00 or 2.00:00:00, with any day count before the dot. CredentialSettings also
 * writes a ticks attribute and can be read from either form. Write and Read build a new serializer
 * on each call, so the tests share no state.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Xunit;
using LanlaNex.Platform.Security.DataManagement;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Client.Interface.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Hand-written CredentialSettings XML puts its root element in this namespace.
        /// </summary>
        const string SecurityNamespace = "urn:www.lanlanex.com/Platform/Security/1.0";

        static string Write<T>(T value)
        {
            StringWriter text = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(text, value);
            return text.ToString();
        }

        static T Read<T>(string xml)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        [Fact]
        public void AuthenticationSettingsTravelAsXmlWithDurationText()
        {
            // The arguments are token duration, renewal duration, clock slush, certificate
            // mapping, mapping source, mapping target, audit level and sub-authority name, as the
            // checks below read them back.
            AuthenticationSettings settings = new AuthenticationSettings(
                new TimeSpan(1, 30, 0), TimeSpan.FromDays(2), TimeSpan.FromSeconds(30),
                CertificateMappingType.X500AttributeToIdentity, "CN", "Name", AuditVerbosityLevelType.FailuresOnly, "sub");
            settings.TokenDurationLastModified = new ModificationInfo { ModificationTime = new DateTime(2024, 2, 3), ModifiedBy = "admin" };

            string xml = Write(settings);
            AuthenticationSettings read = Read<AuthenticationSettings>(xml);

            // One hour thirty is written as 01:30:00, two days as 2.00:00:00, and thirty seconds
            // as 00:00:30.
            Assert.Contains("<TokenDuration>01:30:00</TokenDuration>", xml);
            Assert.Contains("<TokenRenewalDuration>2.00:00:00</TokenRenewalDuration>", xml);
            Assert.Contains("<TokenClockSlush>00:00:30</TokenClockSlush>", xml);
            Assert.Equal(new TimeSpan(1, 30, 0), read.TokenDuration);
            Assert.Equal(TimeSpan.FromDays(2), read.TokenRenewalDuration);
            Assert.Equal(TimeSpan.FromSeconds(30), read.TokenClockSlush);
            Assert.Equal(CertificateMappingType.X500AttributeToIdentity, read.CertificateMapping);
            Assert.Equal("CN", read.CertificateMappingSourceValue);
            Assert.Equal("Name", read.CertificateMappingTargetValue);
            Assert.Equal(AuditVerbosityLevelType.FailuresOnly, read.AuditVerbosityLevel);
            Assert.Equal("sub", read.SubAuthorityName);
            Assert.Equal("admin", read.TokenDurationLastModified.ModifiedBy);
            Assert.Equal(new DateTime(2024, 2, 3), read.TokenDurationLastModified.ModificationTime);
        }

        [Fact]
        public void CredentialSettingsTravelAsXmlWithDurationTextAndTicks()
        {
            // The arguments are password expiration, keep history, failed login limit, minimum
            // length, complexity, super-user lockout, other-user lockout and look-back count, as
            // the checks below read them back.
            CredentialSettings settings = new CredentialSettings(
                TimeSpan.FromDays(90), true, 5, 8, 3, TimeSpan.FromMinutes(15), TimeSpan.FromMinutes(30), 4);

            string xml = Write(settings);
            CredentialSettings read = Read<CredentialSettings>(xml);

            // The 90-day expiration appears twice: as a ticks attribute (90 × 864,000,000,000 =
            // 77,760,000,000,000) and as the element text 90.00:00:00 under the IdleTimeout
            // element.
            Assert.Contains("InternalPasswordExpirationTicks=\"" + TimeSpan.FromDays(90).Ticks + "\"", xml);
            Assert.Contains("<IdleTimeout>90.00:00:00</IdleTimeout>", xml);
            Assert.Contains("<SuperUserLockoutTimeout>00:15:00</SuperUserLockoutTimeout>", xml);
            Assert.Equal(TimeSpan.FromDays(90), read.PasswordExpirationDuration);
            Assert.Equal(TimeSpan.FromMinutes(15), read.SuperUserLockoutTimeout);
            Assert.Equal(TimeSpan.FromMinutes(30), read.NonSuperUserLockoutTimeout);
            Assert.True(read.MaintainPasswordHistory);
            Assert.Equal(5u, read.FailedLoginLimit);
            Assert.Equal(8u, read.MinimumPasswordLength);
            Assert.Equal(3u, read.MinimumPasswordComplexityRequirement);
            Assert.Equal(4u, read.NumberOfRecentlyUsedPasswordsToLookBackOn);

            // The longer constructor takes each value followed by its modification info. Only the
            // last pair, the look-back count of 4, is given modification info here.
            CredentialSettings full = Read<CredentialSettings>(Write(new CredentialSettings(
                TimeSpan.Zero, null, TimeSpan.Zero, null, TimeSpan.Zero, null, false, null,
                0, null, 0, null, 0, null, 4, new ModificationInfo { ModifiedBy = "admin" })));
            Assert.Equal("admin", full.NumberOfRecentlyUsedPasswordsToLookBackOnLastModified.ModifiedBy);
        }

        [Fact]
        public void CredentialSettingsReadEitherDurationFormAndRefuseBadText()
        {
            // This document has only the ticks attribute, and two hours is read from it. The next
            // document has only element text.
            CredentialSettings fromTicks = Read<CredentialSettings>(
                "<CredentialSettings xmlns='" + SecurityNamespace + "' InternalsuperUserLockoutTimeoutTicks='" + TimeSpan.FromHours(2).Ticks + "' />");
            CredentialSettings fromText = Read<CredentialSettings>(
                "<CredentialSettings xmlns='" + SecurityNamespace + "'><NonSuperUserLockoutTimeout>1.00:00:00</NonSuperUserLockoutTimeout></CredentialSettings>");

            Assert.Equal(TimeSpan.FromHours(2), fromTicks.SuperUserLockoutTimeout);
            Assert.Equal(TimeSpan.FromDays(1), fromText.NonSuperUserLockoutTimeout);
            // XmlSerializer wraps the parse error in InvalidOperationException, and the
            // FormatException raised for the text soon is its inner exception.
            InvalidOperationException bad = Assert.Throws<InvalidOperationException>(() => Read<CredentialSettings>(
                "<CredentialSettings xmlns='" + SecurityNamespace + "'><IdleTimeout>soon</IdleTimeout></CredentialSettings>"));
            Assert.IsType<FormatException>(bad.InnerException);
        }

        [Fact]
        public void SessionSettingsTravelAsXmlWithDurationText()
        {
            // Each duration is followed by its modification info. The timeout and CSRF entries get
            // null.
            SessionSettings settings = new SessionSettings(
                TimeSpan.FromMinutes(20), new ModificationInfo { ModifiedBy = "admin" },
                TimeSpan.FromHours(8), null, TimeSpan.FromMinutes(5), null);

            string xml = Write(settings);
            SessionSettings read = Read<SessionSettings>(xml);

            Assert.Contains("<IdleTimeout>00:20:00</IdleTimeout>", xml);
            Assert.Contains("<Timeout>08:00:00</Timeout>", xml);
            // The element is named CSRFIDTimeout, while the property read back is
            // CSRFIDExpiration.
            Assert.Contains("<CSRFIDTimeout>00:05:00</CSRFIDTimeout>", xml);
            Assert.Equal(TimeSpan.FromMinutes(20), read.IdleTimeout);
            Assert.Equal(TimeSpan.FromHours(8), read.Timeout);
            Assert.Equal(TimeSpan.FromMinutes(5), read.CSRFIDExpiration);
            Assert.Equal("admin", read.IdleTimeoutLastModified.ModifiedBy);
            // A null modification info stays null after the round trip instead of becoming an
            // empty object.
            Assert.Null(read.TimeoutLastModified);
        }

        [Fact]
        public void AppSettingsTravelAsXml()
        {
            Guid instance = Guid.NewGuid();
            // The arguments are application name, instance id, customer name, version, description
            // and customer URI.
            AppSettings settings = new AppSettings("Ward", instance, "Clinic", "2.1", "Ward rounds", "urn:clinic");

            AppSettings read = Read<AppSettings>(Write(settings));

            Assert.Equal("Ward", read.ApplicationName);
            // The name key is built from the application name that was read back.
            Assert.Equal("Ward", read.ApplicationNameKey.Name);
            Assert.Equal(instance, read.ApplicationInstanceId);
            Assert.Equal("Clinic", read.CustomerName);
            Assert.Equal("2.1", read.ApplicationVersion);
            Assert.Equal("Ward rounds", read.ApplicationDescription);
            Assert.Equal("urn:clinic", read.CustomerURI);
        }
    }
}
