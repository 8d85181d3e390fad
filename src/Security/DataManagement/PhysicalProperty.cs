using System ;
using System.Xml.Serialization;

using LanlaNex.Platform.Exceptions;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// Represents a physical property in the security datastore.
	/// </summary>
	[Serializable]
	[XmlRoot("PhysicalProperty", Namespace="urn:www.lanlanex.com/Platform/Security/PhysicalProperty/1.0", IsNullable=false)]
	[XmlType("PhysicalProperty", Namespace="urn:www.lanlanex.com/Platform/Security/PhysicalProperty/1.0")]
	public class PhysicalProperty
	{
		/// <summary>
		/// The name of the physical property.
		/// </summary>
		private String name;

		/// <summary>
		/// The data type of the physical property.
		/// </summary>
		private string dataType;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public PhysicalProperty()
		{
		}

		/// <summary>
		/// Overloaded constructor
		/// </summary>
		/// <param name="name">The name of the physical property - cannot be null or empty.</param>
		/// <param name="type">The data type of the physical property - cannot be null or empty.</param>
		public PhysicalProperty(String name, String type)
		{
			// An empty string is refused as well as null, but both cases report an argument-null
			// error.
			if ((name == null) || (name.Length == 0))
			{
				throw new PlatformException(SeverityType.System, PlatformExceptionMessages.ArgumentNullFormat("name"), PlatformException.GenerateExceptionId(typeof(PlatformExceptionMessages).Namespace, PlatformExceptionMessages.Strings.ArgumentNull.ToString()));
			}
			if ((type == null) || (type.Length == 0))
			{
				throw new PlatformException(SeverityType.System, PlatformExceptionMessages.ArgumentNullFormat("type"), PlatformException.GenerateExceptionId(typeof(PlatformExceptionMessages).Namespace, PlatformExceptionMessages.Strings.ArgumentNull.ToString()));
			}
			// Only this constructor enforces non-empty values; the parameterless constructor used
			// by XML serialization and the setters accept null or empty.
			this.name = name;
			this.dataType = type;
		}

		/// <summary>
		/// Name of the physical property.
		/// </summary>
		public String Name
		{
			// The Name and DataType setters do no validation, so a deserialized or edited object
			// can end up with a null or empty name or type.
			get
			{
				return name;
			}
			set
			{
				this.name = value;
			}
		}

		/// <summary>
		/// Data type of the physical property.
		/// </summary>
		public string DataType
		{
			get
			{
				return dataType;
			}
			set
			{
				this.dataType = value;
			}
		}

	}
}
