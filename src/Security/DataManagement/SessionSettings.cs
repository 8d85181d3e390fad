using System;
using System.Xml;
using System.Xml.Serialization;
using LanlaNex.Platform.Storage;
using LanlaNex.Platform.Utility;
using System.ComponentModel;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// This class is used to communicate the global session settings from server to client.
	/// </summary>
	[Serializable()]
	[ConceptName("SessionSettings"), SubAuthorityModuleAttribute("Security")]
	[XmlType(TypeName="SessionSettings", Namespace="urn:www.lanlanex.com/Platform/Security/1.0")]
	[XmlRoot("SessionSettings", Namespace="urn:www.lanlanex.com/Platform/Security/1.0", IsNullable=false)]
	public class SessionSettings
	{
        /// <summary>
        /// This is the defualt constructor.
        /// </summary>
		public SessionSettings()
		{
		}

        /// <summary>
        /// This constructor takes a {@link TimeSpan TimeSpan} idletimeout and a {@link TimeSpan TimeSpan} timeout.
        /// </summary>
        /// <param name="idleTimeout">The idletimeout a TimeSpan value</param>
        /// <param name="timeout">The timeout a TimeSpan value</param>
		public SessionSettings(
			TimeSpan idleTimeout,
			TimeSpan timeout)
		{
			// The ModificationInfo fields stay null when this constructor is used.
			this.idleTimeout = idleTimeout;
			this.timeout = timeout;
		}
		
        /// <summary>
        /// This constructor takes a lot of parameters for lgetting things initialzed.
        /// </summary>
        /// <param name="idleTimeout">The idletimeout a TimeSpan value</param>
        /// <param name="idleTimeoutModificationInfo">The lastmodified ModificationInfo value for the idletimeout</param>
        /// <param name="timeout">The timeout a TimeSpan value</param>
        /// <param name="timeoutModificationInfo">The lastmodified ModificationInfo value for the timeout</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public SessionSettings(
			TimeSpan idleTimeout,
			ModificationInfo idleTimeoutModificationInfo,
			TimeSpan timeout,
			ModificationInfo timeoutModificationInfo,
			TimeSpan CSRFIDExpiration, 
			ModificationInfo CSRFIDExpirationModificationInfo)
		{
			this.idleTimeout = idleTimeout;
			this.timeout = timeout;
			this.csrfidExpiration = CSRFIDExpiration;
			this.idleTimeoutLastModified = idleTimeoutModificationInfo;
			this.timeoutLastModified = timeoutModificationInfo;
			this.csrfidExpirationLastModified = CSRFIDExpirationModificationInfo;
		}



		/// <summary>
		/// The idleTimeout, serialization helper property.
		/// </summary>
		[XmlElement("IdleTimeout")]
		public string IdleTimeoutString
		{
			get
			{
                // TimeSpan.ToString gives the constant "[-][d.]hh:mm:ss[.fffffff]" form, for
                // example 1 day 2 hours is "1.02:00:00", which TimeSpan.Parse reads back.
                return this.idleTimeout.ToString();
			}
			set
			{
                // TimeSpan.Parse throws on null or malformed text, so a missing or bad IdleTimeout
                // element fails deserialization; "20" parses as 20 days, not minutes.
                this.idleTimeout = TimeSpan.Parse(value);
			}
		}


        /// <summary>
        /// The idletimeout TimeSpan object.
        /// </summary>
		[XmlIgnore]
		public TimeSpan IdleTimeout
		{
			get
			{
				return this.idleTimeout;
			}
			set
			{
				this.idleTimeout = value;
			}
		}



		/// <summary>
		/// The timeout, serialization helper property.
		/// </summary>
		[XmlElement("Timeout")]
		public string TimeoutString
		{
			get
			{
                return this.timeout.ToString();
			}
			set
			{
                // Same parse rules as IdleTimeoutString: bad text throws, and a bare number means
                // days.
                this.timeout = TimeSpan.Parse(value);
			}
		}



        /// <summary>
        /// The timeout TimeSpan object.
        /// </summary>
		[XmlIgnore]
		public TimeSpan Timeout
		{
			get
			{
				return this.timeout;
			}
			set
			{
				this.timeout = value;
			}
		}
		
		
		/// <summary>
		/// The CSRFIDExpiration, serialization helper property.
		/// </summary>
		[XmlElement("CSRFIDTimeout")]
		public string CSRFIDEXpirationString
		{
			get
			{
                return this.csrfidExpiration.ToString();
			}
			set
			{				
				// Parse failures here abort deserialization of the whole SessionSettings.
				this.csrfidExpiration = TimeSpan.Parse(value);
			}
		}



		/// <summary>
        /// The CSRFIDExpiration TimeSpan object.
        /// </summary>
		[XmlIgnore]
		public TimeSpan CSRFIDExpiration
		{
			get
			{
				return this.csrfidExpiration;
			}
			set
			{
				this.csrfidExpiration = value;
			}
		}

		/// <summary>
		/// {@link ModificationInfo Modification Info} on the timeout of this object's SessionSettings at point in time.
		/// </summary>
		public ModificationInfo TimeoutLastModified
		{
			get
			{
				return this.timeoutLastModified;
			}
			set
			{
				this.timeoutLastModified = value;
			}
		}
		

		/// <summary>
		/// {@link ModificationInfo Modification Info} on the idletimeout of this object's SessionSettings at point in time.
		/// </summary>
		public ModificationInfo IdleTimeoutLastModified
		{
			get
			{
				return this.idleTimeoutLastModified;
			}
			set
			{
				this.idleTimeoutLastModified = value;
			}
		}

		/// <summary>
		/// {@link ModificationInfo Modification Info} on the CSRFIDExpiration of this object's SessionSettings at point in time.
		/// </summary>
		public ModificationInfo CSRFIDExpirationLastModified
		{
			get
			{
				return this.csrfidExpirationLastModified;
			}
			set
			{
				this.csrfidExpirationLastModified = value;
			}
		}

		/// <summary>
		/// This attribute is the idle session timout 
		/// </summary>
		private TimeSpan idleTimeout;
		/// <summary>
		/// This attribute is the session timout with refresh
		/// </summary>
		private TimeSpan timeout;
		/// <summary>
		/// This attribute is the session CSRFIDExpiration time
		/// </summary>
		private TimeSpan csrfidExpiration;
		/// <summary>
		/// This attribute stores idletimeout's last modification metadata.
		/// </summary>
		private ModificationInfo idleTimeoutLastModified;
		/// <summary>
		/// This attribute stores timeout's modification metadata.
		/// </summary>
		private ModificationInfo timeoutLastModified;
		
		/// <summary>
		/// This attribute stores CSRFIDExpirations's modification metadata.
		/// </summary>
		private ModificationInfo csrfidExpirationLastModified;
	}
}
