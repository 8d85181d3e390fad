/*
 * Holds one application instance's security settings as a plain XML-serializable object: its name,
 * customer, version, description, customer URI and instance GUID. Each public property maps one to
 * one onto a private field and is written as its own element. The application name is stored only
 * as a string. ApplicationNameKey wraps it in a fresh key on every read and takes a key's Name on
 * write, so ApplicationName and ApplicationNameKey are two views of the same field. The shared
 * keys All and Invalid are built once per type and returned as the same instances.
 */
using System;
using System.Net.Security;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;
using LanlaNex.Platform.Utility;
using LanlaNex.Platform;
using LanlaNex.Platform.Security.DataManagement;

namespace LanlaNex.Platform.Security.DataManagement
{
    /// <summary>
    /// This class defines a simple structure to store the application security settings
    /// Primarily it is used to store application instance information and the value of imports/exports
    /// Storing them in this business object makes it easer to perform imports/exports of this data
    /// </summary>
    [Serializable, SubAuthorityModule("Security"), ConceptName("AppSettings")]
    [XmlRoot("AppSettings", Namespace = "urn:www.lanlanex.com/Platform/Application/Settings/1.0", IsNullable = false)]
    [XmlType("AppSettings", Namespace = "urn:www.lanlanex.com/Platform/Application/Settings/1.0")]
    public class AppSettings
    {
        /// <summary>
        /// Left as Guid.Empty by the parameterless constructor. Only the full constructor or the
        /// setter gives it a value.
        /// </summary>
        private Guid applicationInstanceId;  // the guid used to uniquely ID this instance of the application

        /// <summary>
        /// String fields start empty rather than null, so an object built by the parameterless
        /// constructor reads back empty strings for anything never set.
        /// </summary>
        private string applicationName = "";
        private string customerName = "";
        private string applicationVersion = "";
        private string applicationDescription = "";
        private string customerURI = "";
        /// <summary>
        /// Shared by every caller and returned directly, so setting the Name on either key changes
        /// it for all users of All or Invalid.
        /// </summary>
        private static ApplicationNameKey all   = new ApplicationNameKey("urn:LanlaNex.Platform.ApplicationDomain.All");
        /// <summary>
        /// Equality on ApplicationNameKey compares names by value, so any key built for an empty
        /// application name equals Invalid.
        /// </summary>
        private static ApplicationNameKey invalid = new ApplicationNameKey( string.Empty);

        public AppSettings()
        {
        }

        /// <summary>
        /// Copies the arguments as given, so null strings passed here replace the empty defaults.
        /// </summary>
        public AppSettings(string applicationName, Guid applicationInstanceId, string customerName, string applicationVersion, string applicationDescription, string customerURI)
        {
            this.applicationName = applicationName;
            this.applicationInstanceId = applicationInstanceId;
            this.customerName = customerName;
            this.applicationVersion = applicationVersion;
            this.applicationDescription = applicationDescription;
            this.customerURI = customerURI;
        }

        public static ApplicationNameKey All
        {
            get
            {
                return all;
            }
        }

        /// <summary>
        /// Each read returns a new key, so two reads are different references, while == and Equals
        /// on ApplicationNameKey compare names. The setter reads value.Name, so assigning null
        /// throws NullReferenceException.
        /// </summary>
        public ApplicationNameKey ApplicationNameKey
        {
            get
            {
                return new ApplicationNameKey(applicationName);
            }
            set
            {
                applicationName = value.Name;
            }
        }

        public static ApplicationNameKey Invalid
        {
            get
            {
                return invalid;
            }
        }

        [XmlElement("ApplicationName")]
        public string ApplicationName
        {
            get
            {
                return applicationName;
            }

            set
            {
                applicationName = value;
            }
        }

        [XmlElement("CustomerName")]
        public string CustomerName
        {
            get
            {
                return customerName;
            }

            set
            {
                customerName = value;
            }
        }

        [XmlElement("ApplicationVersion")]
        public string ApplicationVersion
        {
            get
            {
                return applicationVersion;
            }

            set
            {
                applicationVersion = value;
            }
        }

        [XmlElement("ApplicationDescription")]
        public string ApplicationDescription
        {
            get
            {
                return applicationDescription;
            }

            set
            {
                applicationDescription = value;
            }
        }

        [XmlElement("CustomerURI")]
        public string CustomerURI
        {
            get
            {
                return customerURI;
            }

            set
            {
                customerURI = value;
            }
        }

        /// <summary>
        /// Written as a GUID element, which is Guid.Empty when no instance id has been set.
        /// </summary>
        [XmlElement("ApplicationInstanceId")]
        public Guid ApplicationInstanceId
        {
            get
            {
                return applicationInstanceId;
            }

            set
            {
                applicationInstanceId = value;
            }
        }
    }
}
