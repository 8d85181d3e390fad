using System;

using System.Xml.Serialization;

using LanlaNex.Platform.Utility;
using LanlaNex.Platform.Exceptions;

namespace LanlaNex.Platform.Security.DataManagement
{
    /// <summary>
    /// Holds all data required to create a ResourceGrant within the
    /// security repository as a new object.
    /// </summary>
    /// <remarks>
    /// When this ResourceGrant is pushed down to SQL Server it will then
    /// receive a ResourceGrantKey (ID Key).
    /// </remarks>
    /// <seealso cref="ResourceGrantKey"/>
    [Serializable()]
    [XmlType("ResourceGrantCreationData", 
             Namespace="urn:www.lanlanex.com/Platform/Security/ResourceGrant/1.0")]
    [XmlRoot("ResourceGrantCreationData", 
             Namespace="urn:www.lanlanex.com/Platform/Security/ResourceGrant/1.0", 
            IsNullable=false)]
    public class ResourceGrantCreationData
    {
        /// <summary>
        /// The actual resource grant name
        /// </summary>
        private string name;

        /// <summary>
        /// The resource grant's physical class name (C#)
        /// </summary>
        private string physicalClassName;

        /// <summary>
        /// Filters determining which instances of the Current class this resource grant
        /// should apply to
        /// </summary>
        private InstanceFilter[] instanceFilters;
        
        /// <summary>
        /// The <c>RightGrant</c>s this ResourceGrant manages.
        /// </summary>
        /// <seealso cref="RightGrant"/>
        private RightGrant[] rightGrants;

        /// <summary>
        /// <p>Default constructor for XML Serialization only.</p>
        /// </summary>
        public ResourceGrantCreationData()
        {}

        /// <summary>
        /// Rejects a null or empty name, null or empty filters and null rightGrants.
        /// physicalClassName is not checked and may be null. The parameterless constructor skips
        /// all of these rules.
        /// </summary>
        public ResourceGrantCreationData(
            string name,
            string physicalClassName,
            InstanceFilter[] instanceFilters,
            RightGrant[] rightGrants
            )
        {
            if (name == null || name.Length == 0)
            {
                throw new PlatformException( SeverityType.FatalError, 
                    PlatformExceptionMessages.ArgumentNullFormat("name"),
                    PlatformException.GenerateExceptionId(typeof(PlatformExceptionMessages).Namespace, 
                                          PlatformExceptionMessages.Strings.PLATFORM_ARGUMENT_NULL.ToString()));
            }
            if( instanceFilters == null)
            {
                throw new PlatformException( SeverityType.FatalError, 
                    PlatformExceptionMessages.ArgumentNullFormat("instanceFilters"),
                    PlatformException.GenerateExceptionId(typeof(PlatformExceptionMessages).Namespace, 
                                          PlatformExceptionMessages.Strings.PLATFORM_ARGUMENT_NULL.ToString()));
            }
            // At least one filter is required. An empty array fails with a parameter name
            // ("filters") that differs from this constructor's own argument name.
            if( instanceFilters.Length < 1)
            {
                throw new ArgumentOutOfRangeException("filters");
            }
            // An empty rightGrants array is accepted; only null is rejected.
            if ( rightGrants == null )
            {
                throw new PlatformException( SeverityType.FatalError, 
                    PlatformExceptionMessages.ArgumentNullFormat("rightGrants"),
                    PlatformException.GenerateExceptionId(typeof(PlatformExceptionMessages).Namespace, 
                                          PlatformExceptionMessages.Strings.PLATFORM_ARGUMENT_NULL.ToString()));
            }
            
            this.name                 = name;
            this.physicalClassName    = physicalClassName;
            this.instanceFilters      = instanceFilters;
            this.rightGrants             = rightGrants;
        }
        /// <summary>
        /// Name of the ResourceGrant, globally unique
        /// </summary>
        /// <value>
        /// The name of the ResourceGrant.
        /// </value>
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// Physical name of the class or database table(i.e. ACTIVITY, PATIENT, INTRUDER_ALERT)
        /// </summary>
        /// <value>
        /// The physical class/table name this ResourceGrant applies to.
        /// </value>
        public string PhysicalClassName
        {
            get { return this.physicalClassName; }
            set { this.physicalClassName = value; }
        }
        
        /// <summary>
        /// Filters determining which instances of the Current class this resource grant
        /// should apply to
        /// </summary>
        /// <value>
        /// Filters determining which instances of the Current class this resource grant
        /// should apply to.  Represented as an array of <c>InstanceFilter</c>s.
        /// </value>
        public InstanceFilter[] InstanceFilters
        {
            get { return this.instanceFilters; }
            set { this.instanceFilters = value; }
        }
       
        /// <summary>
        /// The <c>RightGrant</c>s this ResourceGrant manages.
        /// </summary>
        /// <value>
        /// The <c>RightGrant</c>s this ResourceGrant manages.  Represented
        /// as an array of <c>RightGrant</c>s.
        /// </value>
        /// <seealso cref="RightGrant"/>
        public RightGrant[] RightGrants
        {
            get { return this.rightGrants; }
            set { this.rightGrants = value; }
        }
    }
    
    /// <summary>
    /// Designed to <i>NOT</i> accept null input for required input. 
    /// <p>Comprises old implementation of <c>ResourceGrantCreationData</c></p>
    /// </summary>
    [Serializable()]
    [XmlType("ResourceGrant", 
             Namespace="urn:www.lanlanex.com/Platform/Security/ResourceGrant/1.0")]
    [XmlRoot("ResourceGrant", 
             Namespace="urn:www.lanlanex.com/Platform/Security/ResourceGrant/1.0", 
             IsNullable=false)]
    public class ResourceGrant : ResourceGrantCreationData
    {
        /// <summary>
        /// The <c>ResourceGrantNameKey</c> for this ResourceGrant.
        /// </summary>
        private ResourceGrantNameKey resourceClassNameKey;

        /// <summary>
        /// The <c>ResourceGrantIdKey</c> for this ResourceGrant.
        /// </summary>
        private ResourceGrantIdKey resourceClassIdKey;
		
        /// <summary>
        /// <p>Default constructor for XML Serialization only.</p>
        /// </summary>
        public ResourceGrant() : base()
        {}

        /// <summary>
        /// Create a new instance of ResourceGrant.
        /// </summary>
        /// <param name="nameKey">The ResourceGrant's globally unique name - <c>ResourceGrantNameKey</c>
        /// <seealso cref="ResourceGrantNameKey"/>
        /// </param>
        /// <param name="physicalClass">The physical name of the Class or database table that this ResourceGrant
        /// represents.  In C#, <c>computationParameters.GetType().Name</c>, or in SQL, <c>"Intruder_Alerts"</c>.
        /// </param>
        /// <param name="filters">Filters determining which instances of the given class this
        /// resource grant should apply to defined as an array of <c>InstanceFilter</c>.
        /// </param>
        /// <param name="rightGrants">The rightGrants this ResourceGrant managed.</param>
        public ResourceGrant( ResourceGrantNameKey nameKey, string physicalClass, InstanceFilter[] filters, RightGrant[] rightGrants  ) :
            base( nameKey.Name, physicalClass, filters, rightGrants )
        {
            // nameKey is dereferenced in the base call, so a null key throws
            // NullReferenceException before any validation message. The id key stays null for
            // grants built this way.
            this.resourceClassNameKey = nameKey;
        }

        /// <summary>
        /// Create a new instance of ResourceGrant.
        /// </summary>
        /// <param name="idKey">The ResourceGrant's ID key - <c>ResourceGrantIdKey</c>
        /// <seealso cref="ResourceGrantIdKey"/>
        /// </param>
        /// <param name="name">The ResourceGrant's globally unique name.
        /// </param>
        /// <param name="physicalClass">The physical name of the Class or database table that this ResourceGrant
        /// represents.  In C#, <c>computationParameters.GetType().Name</c>, or in SQL, <c>"Intruder_Alerts"</c>.
        /// </param>
        /// <param name="filters">Filters determining which instances of the given class this
        /// resource grant should apply to defined as an array of <c>InstanceFilter</c>.
        /// </param>
        /// <param name="rightGrants">The rightGrants this ResourceGrant managed.</param>
        public ResourceGrant( ResourceGrantIdKey idKey, string name, string physicalClass, InstanceFilter[] filters, 
            RightGrant[] rightGrants  ) :
            base( name, physicalClass, filters, rightGrants )
        {
            // The name key stays null here, so ResourceGrantNameKey is not derived from name.
            this.resourceClassIdKey = idKey;
        }

        /// <summary>
        /// The ResourceGrant's ID key - <c>ResourceGrantIdKey</c>.
        /// </summary>
        /// <value>
        /// The ResoruceGrant's <c>ResourceGrantIdKey</c>
        /// </value>
        public ResourceGrantIdKey ResourceGrantIdKey
        {
            get { return this.resourceClassIdKey; }
            set { this.resourceClassIdKey = value; }
        }
        
        /// <summary>
        /// The ResourceGrant's Name key.
        /// </summary>
        /// <value>
        /// The name as represented in a  <c>ResourceGrantNameKey</c>
        /// </value>
        /// <seealso cref="ResourceGrantNameKey"/>
        public ResourceGrantNameKey ResourceGrantNameKey
        {
            get { return this.resourceClassNameKey; }
            set { this.resourceClassNameKey = value; }
        }      
      
        /// <summary>
        /// The <c>ResourceGrant</c>'s <c>ResourceGrantKey</c>, as opposed to a  <c>ResourceGrantIdKey</c> or 
        /// <c>ResourceGrantNameKey</c>
        /// </summary>
        /// <value>
        /// The ResourceGrant's <c>ResourceGrantIdKey</c>
        /// </value>
        /// <seealso cref="ResourceGrantKey"/>
        /// <seealso cref="ResourceGrantIdKey"/>
        public ResourceGrantKey ResourceGrantKey
        {
            // Exposes the same field as ResourceGrantIdKey.
            get { return this.resourceClassIdKey; }
            // The cast throws InvalidCastException for any ResourceGrantKey that is not a
            // ResourceGrantIdKey. A null value passes through.
            set { this.resourceClassIdKey = (ResourceGrantIdKey) value; }
        }
    }
}
