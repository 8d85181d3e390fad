using System;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using LanlaNex.Platform.Utility;
using LanlaNex.Platform.Storage;
using System.Security.Cryptography.X509Certificates;

namespace LanlaNex.Platform.Security.DataManagement {
	/// <summary>
	/// Authentication Information used as an input and output for the Authentication mechanisms.
	/// </summary>
	/// <remarks>
	/// The XML serialization guidelines explicitly notes that the 
	/// <see href="http://support.microsoft.com/default.aspx?scid=kb;EN-US;310710">Timespan class is not available.</see>.
	/// In this case, the conversion will be done in this code.
	/// Meanwhile, the timespan has been converted to a string.
	/// </remarks>
	/// <example>
	/// To serialize the properties, use code such as:
	/// <code>
	///	String schemaLocation = "urn:www.lanlanex.com/Platform/Security/AuthenticationSettings/1.0 file://" + 
	///		Path.GetFullPath("..\\Interface\\AuthenticationSettings.xsd");
	///	String resultXML = PlatformMiscUtilities.SerializeToXML( settings, schemaLocation );
	///	</code>
	/// </example>
	/// <example>
	/// To create a settings object, use code like this:
	/// <code>
	///	String testData = 
	///		"&lt;?xml version=\"1.0\" encoding=\"utf-8\" ?&gt;" +
	///		"&lt;AuthenticationSettings xmlns=\"urn:www.lanlanex.com/Platform/Security/AuthenticationSettings/1.0\"" +
	///			" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"" +
	///			" xsi:schemalocation=\"urn:www.lanlanex.com/Platform/Security/AuthenticationSettings/1.0" +
	///					PlatformMiscUtilities.FormatSchemaLocation( schemaFile ) + "\">" +
	///			"&lt;TokenDuration&gt;" + expire.ToString() + "&lt;/TokenDuration&gt;" +
	///			"&lt;TokenRenewalDuration&gt;" + renew.ToString() + "&lt;/TokenRenewalDuration&gt;" +
	///			"&lt;TokenClockSlush&gt;" + slush.ToString() + "&lt;/TokenClockSlush&gt;" +
	///			"&lt;CertificateMapping&gt;" + certMapping.ToString() + "&lt;/CertificateMapping&gt;" +
	///			"&lt;CertificateMappingSourceValue&gt;" + source + "&lt;/CertificateMappingSourceValue&gt;" +
	///			"&lt;CertificateMappingTargetValue&gt;" + target + "&lt;/CertificateMappingTargetValue&gt;" +
	///			"&lt;AuditVerbosityLevel&gt;" + verbosity.ToString() + "&lt;/AuditVerbosityLevel&gt;" +
	///			"&lt;SubAuthorityName&gt;" + Lanlanex.Sparta.TestConstants.DefaultSubAuthorityName + "&lt;/SubAuthorityName&gt;" +
	///		"&lt;/AuthenticationSettings&gt;";
	///	AuthenticationSettings settings = (AuthenticationSettings)
	///		PlatformMiscUtilities.DeserializeFromXML( typeof( AuthenticationSettings ), testData );
	///	</code>
	///	</example>
	[XmlTypeAttribute(Namespace="urn:www.lanlanex.com/Platform/Security/AuthenticationSettings/1.0")]
	[XmlRootAttribute(Namespace="urn:www.lanlanex.com/Platform/Security/AuthenticationSettings/1.0",ElementName="AuthenticationSettings",IsNullable=false)]
	[Serializable]
	public class AuthenticationSettings
	{
		#region fields
		/// <summary>
		/// The duration that the token can exist before expiring.
		/// </summary>
		private TimeSpan							tokenDuration;
		/// <summary>
		/// The last time that the <see cref="tokenDuration"/> was modified.
		/// </summary>
		private ModificationInfo		            tokenDurationLastModified;
		/// <summary>
		/// The duration after which the user's token is eligible for renewal.
		/// </summary>
		private TimeSpan							tokenRenewalDuration;
		/// <summary>
		/// The last time that the <see cref="tokenRenewalDuration"/> was modified.
		/// </summary>
		private ModificationInfo					tokenRenewalDurationLastModified;
		/// <summary>
		/// The convenience value to take into account the smallest amount of time difference between the 
		/// computer who issue the token and the one who uses the token to safe guard the synchronize of the clock.
		/// </summary>
		private TimeSpan							tokenClockSlush;
		/// <summary>
		/// The last time that the <see cref="tokenClockSlush"/> was modified.
		/// </summary>
		private ModificationInfo					tokenClockSlushLastModified;		
		/// <summary>
		/// The type of certificate mapping, if any.
		/// </summary>
		private CertificateMappingType				certificateMapping;
		/// <summary>
		/// The last time that the <see cref="certificateMapping"/> was modified.
		/// </summary>
		private ModificationInfo					certificateMappingLastModified;
		/// <summary>
		/// The source value for certificate mapping.
		/// </summary>
		private string								certificateMappingSourceValue;
		/// <summary>
		/// The last time that the <see cref="certificateMappingSourceValue"/> was modified.
		/// </summary>
		private ModificationInfo					certificateMappingSourceValueLastModified;
		/// <summary>
		/// The target value for certificate mapping.
		/// </summary>
		private string								certificateMappingTargetValue;
		/// <summary>
		/// The last time that the <see cref="certificateMappingTargetValue"/> was modified.
		/// </summary>
		private ModificationInfo					certificateMappingTargetValueLastModified;
		/// <summary>
		/// The audit verbosity level.
		/// </summary>
		private AuditVerbosityLevelType				auditVerbosityLevel;
		/// <summary>
		/// the last tiem that the <see cref="auditVerbosityLevel"/> was modified.
		/// </summary>
		private ModificationInfo					auditVerbosityLevelLastModified;
		/// <summary>
		/// The name of the subauthority to use for session creation.
		/// </summary>
		private string								subAuthorityName=string.Empty;
		/// <summary>
		/// the last time that the <see cref="subAuthorityName"/> was modified.
		/// </summary>
		private ModificationInfo					subAuthorityNameLastModified;
		#endregion fields
		#region constructors
		/// <summary>
		/// Constructs a new instance of AuthenticationSettings.
		/// </summary>
		public AuthenticationSettings() { }
		/// <summary>
		/// Constructs a new instance of AuthenticationSettings.
		/// </summary>
		/// <param name="tokenDuration">Duration that the token can exist before expiring.</param>
		/// <param name="tokenRenewalDuration">Duration after which the user's token will be 
		/// eligible for renewal.</param>
		/// <param name="tokenClockSlush">Time of clock slush</param>
		/// <param name="certificateMapping">Type of certificate mapping, if any.</param>
		/// <param name="certificateMappingSourceValue">Source value for certificate mapping.</param>
		/// <param name="certificateMappingTargetValue">Target value for certificate mapping.</param>
		/// <param name="auditVerbosityLevel">The audit verbosity level.</param>
		public AuthenticationSettings( TimeSpan tokenDuration, 
			TimeSpan tokenRenewalDuration,
			TimeSpan tokenClockSlush,
			CertificateMappingType certificateMapping,
			string certificateMappingSourceValue,
			string certificateMappingTargetValue,
			AuditVerbosityLevelType auditVerbosityLevel) {
			// The modification info fields stay null, and the sub-authority name stays the empty
			// string it starts with.
			this.tokenDuration = tokenDuration;
			this.tokenRenewalDuration = tokenRenewalDuration;
			this.tokenClockSlush = tokenClockSlush;
			this.certificateMapping = certificateMapping;
			this.certificateMappingSourceValue = certificateMappingSourceValue; 
			this.certificateMappingTargetValue = certificateMappingTargetValue;
			this.auditVerbosityLevel = auditVerbosityLevel;
		}
		/// <summary>
		/// Constructs a new instance of AuthenticationSettings.
		/// </summary>
		/// <param name="tokenDuration">Duration that the token can exist before expiring.</param>
		/// <param name="tokenRenewalDuration">Duration after which the user's token will be 
		/// eligible for renewal.</param>
		/// <param name="tokenClockSlush">Time of clock slush</param>
		/// <param name="certificateMapping">Type of certificate mapping, if any.</param>
		/// <param name="certificateMappingSourceValue">Source value for certificate mapping.</param>
		/// <param name="certificateMappingTargetValue">Target value for certificate mapping.</param>
		/// <param name="auditVerbosityLevel">The audit verbosity level.</param>
		/// <param name="subAuthorityName">Name of the subauthority used for session creation.</param>
		public AuthenticationSettings( TimeSpan tokenDuration, 
			TimeSpan tokenRenewalDuration,
			TimeSpan tokenClockSlush,
			CertificateMappingType certificateMapping,
			string certificateMappingSourceValue,
			string certificateMappingTargetValue,
			AuditVerbosityLevelType auditVerbosityLevel,
			string subAuthorityName) {
			this.tokenDuration = tokenDuration;
			this.tokenRenewalDuration = tokenRenewalDuration;
			this.tokenClockSlush = tokenClockSlush;
			this.certificateMapping = certificateMapping;
			this.certificateMappingSourceValue = certificateMappingSourceValue; 
			this.certificateMappingTargetValue = certificateMappingTargetValue;
			this.auditVerbosityLevel = auditVerbosityLevel;
			// A null argument here overrides the empty-string default.
			this.subAuthorityName = subAuthorityName;
		}
		/// <summary>
		/// Constructs a new instance of AuthenticationSettings.
		/// </summary>
		/// <param name="tokenDuration">Duration that the token can exist before expiring.</param>
		/// <param name="tokenDurationLastModified">The grant information for the
		/// <paramref name="tokenDuration"/>.</param>
		/// <param name="tokenRenewalDuration">The <see cref="System.TimeSpan" /> that the a 
		/// user's token will be eligible for renewal.</param>
		/// <param name="tokenRenewalDurationLastModified">The grant information for the
		/// <paramref name="tokenRenewalDuration"/>.</param>
		/// <param name="tokenClockSlush">The <see cref="System.TimeSpan" /> of the clock slush.</param>
		/// <param name="tokenClockSlushLastModified">The grant information for the
		/// <paramref name="tokenClockSlush"/>.</param>
		/// <param name="certificateMapping">The <see cref="LanlaNex.Platform.Security.DataManagement.CertificateMappingType"/> that this 
		/// settings use for certificate mapping.</param>
		/// <param name="certificateMappingLastModified">The grant information for the
		/// <paramref name="certificateMapping"/>.</param>
		/// <param name="certificateMappingSourceValue">Source value for certificate mapping.</param>
		/// <param name="certificateMappingSourceValueLastModified">The grant information for the
		/// <paramref name="certificateMappingSourceValue"/>.</param>
		/// <param name="certificateMappingTargetValue">Target value for certificate mapping.</param>
		/// <param name="certificateMappingTargetValueLastModified">The grant information for the
		/// <paramref name="certificateMappingTargetValue"/>.</param>
		/// <param name="auditVerbosityLevel">The <see cref="LanlaNex.Platform.Utility.AuditVerbosityLevelType"/> for this instance
		/// of system settings.</param>
		/// <param name="auditVerbosityLevelLastModified">The grant information for the
		/// <paramref name="auditVerbosityLevel"/>.</param>
		/// <param name="subAuthorityName">Name of the subauthority used for session creation.</param>
		/// <param name="subAuthorityNameLastModified">The grant information for the
		/// <paramref name="subAuthorityName"/>.</param>
		public AuthenticationSettings( 
			TimeSpan tokenDuration, 
			ModificationInfo tokenDurationLastModified,
			TimeSpan tokenRenewalDuration,
			ModificationInfo tokenRenewalDurationLastModified,
			TimeSpan tokenClockSlush,
			ModificationInfo tokenClockSlushLastModified,
			CertificateMappingType certificateMapping,
			ModificationInfo certificateMappingLastModified,
			string certificateMappingSourceValue,
			ModificationInfo certificateMappingSourceValueLastModified,
			string certificateMappingTargetValue,
			ModificationInfo certificateMappingTargetValueLastModified,
			AuditVerbosityLevelType auditVerbosityLevel,
			ModificationInfo auditVerbosityLevelLastModified,
			string subAuthorityName,
			ModificationInfo subAuthorityNameLastModified) {
			// Every value is paired with its own modification info, in the same order as the
			// parameters.
			this.tokenDuration = tokenDuration;
			this.tokenDurationLastModified = tokenDurationLastModified;
			this.tokenRenewalDuration = tokenRenewalDuration;
			this.tokenRenewalDurationLastModified = tokenRenewalDurationLastModified;
			this.tokenClockSlush = tokenClockSlush;
			this.tokenClockSlushLastModified = tokenClockSlushLastModified;
			this.certificateMapping = certificateMapping;
			this.certificateMappingLastModified = certificateMappingLastModified;
			this.certificateMappingSourceValue = certificateMappingSourceValue;
			this.certificateMappingSourceValueLastModified = certificateMappingSourceValueLastModified;
			this.certificateMappingTargetValue = certificateMappingTargetValue;
			this.certificateMappingTargetValueLastModified = certificateMappingTargetValueLastModified;
			this.auditVerbosityLevel = auditVerbosityLevel;
			this.auditVerbosityLevelLastModified = auditVerbosityLevelLastModified;
			this.subAuthorityName = subAuthorityName;
			this.subAuthorityNameLastModified = subAuthorityNameLastModified;
		}
		#endregion constructors
		#region properties
		/// <summary>
		/// The duration that the token can exist before expiring.
		/// </summary>
		[XmlIgnore]
		public TimeSpan TokenDuration {
			get {
				return tokenDuration; 
			}
			set { 
				tokenDuration = value; 
			}
		}
		/// <summary>
		/// String-based access to the <see cref="TokenDuration"/>, serialized forms always
		/// represent this data in the <see cref="TimeSpan"/> string format.
		/// </summary>
		[XmlElement( "TokenDuration" )]
		public string TokenDurationString {
			get { 
				// TimeSpan.ToString gives the constant format, for example 1 hour 30 minutes
				// becomes "01:30:00" and 2 days becomes "2.00:00:00".
				return tokenDuration.ToString(); 
			}
			set { 
				// TimeSpan.Parse throws on null or on text it cannot read, so a bad element makes
				// XML deserialization fail.
				tokenDuration = TimeSpan.Parse( value ); 
			}
		}
		/// <summary>
		/// The duration after which the user's token is eligible for renewal.
		/// </summary>
		[XmlIgnore]
		public TimeSpan TokenRenewalDuration {
			get { return tokenRenewalDuration; }
			set { tokenRenewalDuration = value; }
		}
		/// <summary>
		/// String-based access to the <see cref="TokenRenewalDuration"/>, serialized forms always
		/// represent this data in the <see cref="TimeSpan"/> string format.
		/// </summary>
		[XmlElement( "TokenRenewalDuration" )]
		public string TokenRenewalDurationString {
			get { return tokenRenewalDuration.ToString(); }
			set { tokenRenewalDuration = TimeSpan.Parse( value ); }
		}
		/// <summary>
		/// The greatest amount of time distance that the machine who created the token and the machine
		/// who uses the token to safe guard against a time discrepency within the time synchornization.
		/// </summary>
		[XmlIgnore]
		public TimeSpan TokenClockSlush {
			get { return tokenClockSlush; }
			set { tokenClockSlush = value; }
		}
		/// <summary>
		/// String-based access to the <see cref="TokenClockSlush"/>, serialized forms always
		/// represent this data in the <see cref="TimeSpan"/> string format.
		/// </summary>
		[XmlElement("TokenClockSlush")]
		public string TokenClockSlushMilliseconds {
			// In spite of the name, this holds the TimeSpan text, for example "00:00:30" for 30
			// seconds, not a count of milliseconds.
			get { return tokenClockSlush.ToString(); }
			// Accepts the same formats as the other duration strings and throws the same way on
			// bad input.
			set { tokenClockSlush = TimeSpan.Parse( value ); }
		}
		/// <summary>
		/// The type of certificate mapping, if any.
		/// </summary>
		public CertificateMappingType CertificateMapping { 
			get { 
				return this.certificateMapping;
			}
			set { 
				this.certificateMapping = value; 
			}
		}
		/// <summary>
		/// The source value for certificate mapping.
		/// </summary>
		public string CertificateMappingSourceValue { 
			get { 
				return this.certificateMappingSourceValue;
			}
			set { 
				this.certificateMappingSourceValue = value; 
			}
		}
		/// <summary>
		/// The target value for certificate mapping.
		/// </summary>
		public string CertificateMappingTargetValue { 
			get { 
				return this.certificateMappingTargetValue;
			}
			set { 
				this.certificateMappingTargetValue = value; 
			}
		}
		/// <summary>
		/// The audit verbosity level.
		/// </summary>
		public AuditVerbosityLevelType AuditVerbosityLevel {
			get {
				return this.auditVerbosityLevel;
			}
			set { 
				this.auditVerbosityLevel = value; 
			}
		}
		/// <summary>
		/// Name of the subauthority used for session creation.
		/// </summary>
		public string SubAuthorityName {
			get {
				return this.subAuthorityName;
			}
			set { 
				this.subAuthorityName = value; 
			}
		}
		
		/// <summary>
		/// The last time that <see cref="tokenDuration"/> was modified.
		/// </summary>
		public ModificationInfo TokenDurationLastModified {
			get { return tokenDurationLastModified; }
			set { tokenDurationLastModified = value; }
		}
		
		/// <summary>
		/// The last time that <see cref="tokenRenewalDuration"/> was modified.
		/// </summary>
		public ModificationInfo TokenRenewalDurationLastModified {
			get { return tokenRenewalDurationLastModified; }
			set { tokenRenewalDurationLastModified = value; }
		}
		
		/// <summary>
		/// The last time that <see cref="tokenClockSlush"/> was modified.
		/// </summary>
		public ModificationInfo TokenClockSlushLastModified {
			get { return tokenClockSlushLastModified; }
			set { tokenClockSlushLastModified = value; }
		}
		
		/// <summary>
		/// The last time that <see cref="certificateMapping"/> was modified.
		/// </summary>
		public ModificationInfo CertificateMappingLastModified {
			get { return certificateMappingLastModified; }
			set { certificateMappingLastModified = value; }
		}
		
		/// <summary>
		/// The last time that <see cref="certificateMappingSourceValue"/> was modified.
		/// </summary>
		public ModificationInfo CertificateMappingSourceValueLastModified {
			get { return certificateMappingSourceValueLastModified; }
			set { certificateMappingSourceValueLastModified = value; }
		}
		
		/// <summary>
		/// The last time that <see cref="certificateMappingTargetValue"/> was modified.
		/// </summary>
		public ModificationInfo CertificateMappingTargetValueLastModified {
			get { return certificateMappingTargetValueLastModified; }
			set { certificateMappingTargetValueLastModified = value; }
		}
		
		/// <summary>
		/// The last time that <see cref="auditVerbosityLevel"/> was modified.
		/// </summary>
		public ModificationInfo AuditVerbosityLevelLastModified {
			get { return auditVerbosityLevelLastModified; }
			set { auditVerbosityLevelLastModified = value; }
		}
		/// <summary>
		/// The last time that <see cref="subAuthorityName"/> was modified.
		/// </summary>
		public ModificationInfo SubAuthorityNameLastModified {
			get { return subAuthorityNameLastModified; }
			set { subAuthorityNameLastModified = value; }
		}		
		#endregion
	}
}
