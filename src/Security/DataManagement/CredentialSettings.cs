/*
 * Holds password and lockout policy values, each paired with a ModificationInfo recording its last
 * change. The three durations are TimeSpan fields exposed to XmlSerializer twice: once as a
 * TimeSpan text element and once as a tick-count attribute. The TimeSpan properties themselves are
 * ignored by serialization, and their getters rebuild the value from the tick properties. The flag
 * and the four counts map straight to fields. One constructor sets the values alone, another sets
 * the values with their modification records, and a hidden parameterless one serves
 * deserialization.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{

	[Serializable]
	[XmlType( Namespace = "urn:www.lanlanex.com/Platform/Security/1.0" )]
	[XmlRoot( Namespace = "urn:www.lanlanex.com/Platform/Security/1.0", IsNullable = false )]
	public class CredentialSettings
	{
		/// <summary>
		/// Each policy field is followed by the ModificationInfo for that same setting; the full
		/// constructor and the LastModified properties keep these pairs together.
		/// </summary>
		private TimeSpan passwordExpiration;
		private ModificationInfo passwordExpirationLastModified;

		private TimeSpan superUserLockoutTimeout;
		private ModificationInfo superUserLockoutTimeoutLastModified;

		private TimeSpan nonSuperUserLockoutTimeout;
		private ModificationInfo nonSuperUserLockoutTimeoutLastModified;

		private bool maintainPasswordHistory;
		private ModificationInfo maintainPasswordHistoryLastModified;

		private uint failedLoginLimit;
		private ModificationInfo failedLoginLimitLastModified;

		private uint minimumPasswordLength;
		private ModificationInfo minimumPasswordLengthLastModified;

		private uint minimumPasswordComplexityRequirement;
		private ModificationInfo minimumPasswordComplexityRequirementLastModified;

		private uint numberOfRecentlyUsedPasswordsToLookBackOn;
		private ModificationInfo numberOfRecentlyUsedPasswordsToLookBackOnLastModified;

		/// <summary>
		/// Hidden from editor completion; XmlSerializer needs a public parameterless constructor,
		/// and every field stays at its type default until the serializer sets it.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		public CredentialSettings()
		{
		}

		/// <summary>
		/// Sets only the policy values; every LastModified field keeps its type default, so callers
		/// needing modification records use the longer constructor or the LastModified setters.
		/// </summary>
		public CredentialSettings(TimeSpan passwordExpiration,
		                          bool maintainPasswordHistory,
		                          uint failedLoginLimit,
		                          uint minimumPasswordLength,
		                          uint minimumPasswordComplexityRequirement,
		                          TimeSpan superUserLockoutTimeout,
		                          TimeSpan nonSuperUserLockoutTimeout,
		                          uint numberOfRecentlyUsedPasswordsToLookBackOn)
		{
			this.passwordExpiration = passwordExpiration;
			this.superUserLockoutTimeout = superUserLockoutTimeout;
			this.nonSuperUserLockoutTimeout = nonSuperUserLockoutTimeout;
			this.maintainPasswordHistory = maintainPasswordHistory;
			this.failedLoginLimit = failedLoginLimit;
			this.minimumPasswordLength = minimumPasswordLength;
			this.minimumPasswordComplexityRequirement = minimumPasswordComplexityRequirement;
			this.numberOfRecentlyUsedPasswordsToLookBackOn = numberOfRecentlyUsedPasswordsToLookBackOn;
		}

		/// <summary>
		/// Takes each value followed by its modification record, in the same order as the field
		/// pairs; the assignments below run in a different order but set each of the sixteen fields
		/// exactly once.
		/// </summary>
		public CredentialSettings(
		                TimeSpan passwordExpiration, ModificationInfo passwordExpirationLastModified,
		                TimeSpan superUserLockoutTimeout, ModificationInfo superUserLockoutTimeoutLastModified,
		                TimeSpan nonSuperUserLockoutTimeout, ModificationInfo nonSuperUserLockoutTimeoutLastModified,
		                bool maintainPasswordHistory, ModificationInfo maintainPasswordHistoryLastModified,
		                uint failedLoginLimit, ModificationInfo failedLoginLimitLastModified,
		                uint minimumPasswordLength, ModificationInfo minimumPasswordLengthLastModified,
		                uint minimumPasswordComplexityRequirement, ModificationInfo minimumPasswordComplexityRequirementLastModified,
		                uint numberOfRecentlyUsedPasswordsToLookBackOn, ModificationInfo numberOfRecentlyUsedPasswordsToLookBackOnLastModified)
		{
			this.passwordExpiration = passwordExpiration;
			this.superUserLockoutTimeout = superUserLockoutTimeout;
			this.nonSuperUserLockoutTimeout = nonSuperUserLockoutTimeout;
			this.maintainPasswordHistory = maintainPasswordHistory;
			this.failedLoginLimit = failedLoginLimit;
			this.minimumPasswordLength = minimumPasswordLength;
			this.passwordExpirationLastModified = passwordExpirationLastModified;
			this.superUserLockoutTimeoutLastModified = superUserLockoutTimeoutLastModified;
			this.nonSuperUserLockoutTimeoutLastModified = nonSuperUserLockoutTimeoutLastModified;
			this.maintainPasswordHistoryLastModified = maintainPasswordHistoryLastModified;
			this.failedLoginLimitLastModified = failedLoginLimitLastModified;
			this.minimumPasswordLengthLastModified = minimumPasswordLengthLastModified;
			this.minimumPasswordComplexityRequirement = minimumPasswordComplexityRequirement;
			this.minimumPasswordComplexityRequirementLastModified = minimumPasswordComplexityRequirementLastModified;
			this.numberOfRecentlyUsedPasswordsToLookBackOn = numberOfRecentlyUsedPasswordsToLookBackOn;
			this.numberOfRecentlyUsedPasswordsToLookBackOnLastModified = numberOfRecentlyUsedPasswordsToLookBackOnLastModified;
		}

		/// <summary>
		/// Serialized as the IdleTimeout element holding TimeSpan text; for example 90 days is
		/// written as 90.00:00:00, and reading it back uses TimeSpan.Parse, which throws on text it
		/// cannot read.
		/// </summary>
		[EditorBrowsable( EditorBrowsableState.Never )]
		[XmlElement( "IdleTimeout" )]
		public string PasswordExpirationDurationString
		{
			get { return this.passwordExpiration.ToString(); }
			set { this.passwordExpiration = TimeSpan.Parse( value ); }
		}

		/// <summary>
		/// Carries the same duration as a tick-count attribute, one tick being 100 nanoseconds, so
		/// 90 days is 77760000000000 ticks. This setter and the string setter write the same field,
		/// so whichever the serializer applies last decides the value.
		/// </summary>
		[XmlAttribute( AttributeName = "InternalPasswordExpirationTicks" )]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public long InternalPasswordExpirationTicks
		{
			get { return this.passwordExpiration.Ticks; }
			set { this.passwordExpiration = new TimeSpan( value ); }
		}

		/// <summary>
		/// Excluded from XML because the string and tick members already carry it; the getter
		/// rebuilds the TimeSpan from the tick count, which returns the stored value unchanged.
		/// </summary>
		[XmlIgnore]
		public TimeSpan PasswordExpirationDuration
		{
			get { return new TimeSpan( this.InternalPasswordExpirationTicks ); }
			set { this.passwordExpiration = value; }
		}

		[XmlElement( "SuperUserLockoutTimeout" )]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public string SuperUserLockoutTimeoutString
		{
			get { return this.superUserLockoutTimeout.ToString(); }
			set { this.superUserLockoutTimeout = TimeSpan.Parse( value ); }
		}

		/// <summary>
		/// Tick form of the super-user lockout timeout; it shares the field with the string member
		/// above, so the later of the two to be deserialized wins.
		/// </summary>
		[XmlAttribute( AttributeName = "InternalsuperUserLockoutTimeoutTicks" )]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public long InternalsuperUserLockoutTimeoutTicks
		{
			get { return this.superUserLockoutTimeout.Ticks; }
			set { this.superUserLockoutTimeout = new TimeSpan( value ); }
		}

		/// <summary>
		/// Not serialized directly; the getter goes through the tick property, so a 30 minute
		/// timeout is held as 18000000000 ticks and comes back as 00:30:00.
		/// </summary>
		[XmlIgnore]
		public TimeSpan SuperUserLockoutTimeout
		{
			get { return new TimeSpan( this.InternalsuperUserLockoutTimeoutTicks ); }
			set { this.superUserLockoutTimeout = value; }
		}

		/// <summary>
		/// String element for the non-super-user timeout, stored in its own field so it can differ
		/// from the super-user value.
		/// </summary>
		[XmlElement( "NonSuperUserLockoutTimeout" )]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public string NonSuperUserLockoutTimeoutString
		{
			get { return this.nonSuperUserLockoutTimeout.ToString(); }
			set { this.nonSuperUserLockoutTimeout = TimeSpan.Parse( value ); }
		}

		[XmlAttribute( AttributeName = "InternalnonsuperUserLockoutTimeoutTicks" )]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public long InternalnonsuperUserLockoutTimeoutTicks
		{
			get { return this.nonSuperUserLockoutTimeout.Ticks; }
			set { this.nonSuperUserLockoutTimeout = new TimeSpan( value ); }
		}

		/// <summary>
		/// The getter rebuilds the TimeSpan from ticks, like the other two durations; this property
		/// is not written to XML itself.
		/// </summary>
		[XmlIgnore]
		public TimeSpan NonSuperUserLockoutTimeout
		{
			get { return new TimeSpan( this.InternalnonsuperUserLockoutTimeoutTicks ); }
			set { this.nonSuperUserLockoutTimeout = value; }
		}

		/// <summary>
		/// This flag and the four counts below have no string or tick twins, so XmlSerializer
		/// writes them as plain elements named after the properties.
		/// </summary>
		public bool MaintainPasswordHistory
		{
			get { return this.maintainPasswordHistory; }
			set { this.maintainPasswordHistory = value; }
		}

		/// <summary>
		/// Unsigned, so zero is the lowest value it can hold and negative input cannot be stored.
		/// </summary>
		public uint FailedLoginLimit
		{
			get { return this.failedLoginLimit; }
			set { this.failedLoginLimit = value; }
		}

		public uint MinimumPasswordLength
		{
			get { return this.minimumPasswordLength; }
			set { this.minimumPasswordLength = value; }
		}

		public uint NumberOfRecentlyUsedPasswordsToLookBackOn
		{
			get { return this.numberOfRecentlyUsedPasswordsToLookBackOn; }
			set { this.numberOfRecentlyUsedPasswordsToLookBackOn = value; }
		}

		public uint MinimumPasswordComplexityRequirement
		{
			get { return this.minimumPasswordComplexityRequirement; }
			set { this.minimumPasswordComplexityRequirement = value; }
		}

		/// <summary>
		/// Each LastModified property reads and writes only its own record and does not change when
		/// the matching value's setter runs, so callers must update both.
		/// </summary>
		public ModificationInfo PasswordExpirationLastModified
		{
			get { return this.passwordExpirationLastModified; }
			set { this.passwordExpirationLastModified = value; }
		}

		public ModificationInfo SuperUserLockoutTimeoutLastModified
		{
			get { return this.superUserLockoutTimeoutLastModified; }
			set { this.superUserLockoutTimeoutLastModified = value; }
		}

		public ModificationInfo NonSuperUserLockoutTimeoutLastModified
		{
			get { return this.nonSuperUserLockoutTimeoutLastModified; }
			set { this.nonSuperUserLockoutTimeoutLastModified = value; }
		}

		public ModificationInfo MaintainPasswordHistoryLastModified
		{
			get { return this.maintainPasswordHistoryLastModified; }
			set { this.maintainPasswordHistoryLastModified = value; }
		}

		public ModificationInfo FailedLoginLimitLastModified
		{
			get { return this.failedLoginLimitLastModified; }
			set { this.failedLoginLimitLastModified = value; }
		}

		public ModificationInfo MinimumPasswordLengthLastModified
		{
			get { return this.minimumPasswordLengthLastModified; }
			set { this.minimumPasswordLengthLastModified = value; }
		}

		public ModificationInfo MinimumPasswordComplexityRequirementLastModified
		{
			get { return this.minimumPasswordComplexityRequirementLastModified; }
			set { this.minimumPasswordComplexityRequirementLastModified = value; }
		}

		public ModificationInfo NumberOfRecentlyUsedPasswordsToLookBackOnLastModified
		{
			get { return this.numberOfRecentlyUsedPasswordsToLookBackOnLastModified; }
			set { this.numberOfRecentlyUsedPasswordsToLookBackOnLastModified = value; }
		}
	}
}
