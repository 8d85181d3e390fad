using System;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using LanlaNex.Platform.Utility;
using LanlaNex.Platform.Exceptions;

namespace LanlaNex.Platform.Security.DataManagement {
	/// <summary>
	/// A single Logical Property for a security attribute.
	/// </summary>
	[XmlTypeAttribute(Namespace = "urn:www.lanlanex.com/Platform/Security/LogicalProperty/1.0")]
	[XmlRootAttribute(Namespace   = "urn:www.lanlanex.com/Platform/Security/LogicalProperty/1.0",ElementName="LogicalProperty",IsNullable  = false)]
	[ Serializable ]
	public class LogicalProperty {
		#region fields
		/// <summary>
		/// The parameterless constructor leaves both fields null; only the two-argument constructor
		/// enforces non-null values.
		/// </summary>
		private string name;
		private Type clrType;
		#endregion fields
		#region constructors
		/// <summary>
		/// Default constructor for <see cref="LogicalProperty"/>.
		/// </summary>
		public LogicalProperty() {}

		/// <summary>
		/// This constructor initializes a new instance of <see cref="LogicalProperty"/>.
		/// </summary>
		/// <param name="name">The name of this logical property.</param>
		/// <param name="clrType">The type for this logical proeprty.</param>
		/// <exception cref="PlatformException">
		/// <list>
		///	<item><paramref name="name"/> is null or empty.</item>
		///	<item><paramref name="clrType"/> is null.</item>
		/// </list>
		/// </exception>
		public LogicalProperty( string name, Type clrType ) {
			// An empty name is rejected with the same ArgumentNull message and id as a null one.
			if ( name == null || name.Length == 0 ) {
				throw new PlatformException( 
					SeverityType.Error, 
					PlatformExceptionMessages.ArgumentNullFormat( "name" ), 
					PlatformException.GenerateExceptionId( 
						typeof( PlatformExceptionMessages ).Namespace, PlatformExceptionMessages.Strings.ArgumentNull.ToString() ) );
			}
			if ( clrType == null) {
				throw new PlatformException( 
					SeverityType.Error, 
					PlatformExceptionMessages.ArgumentNullFormat( "clrType" ), 
					PlatformException.GenerateExceptionId( 
						typeof( PlatformExceptionMessages ).Namespace, PlatformExceptionMessages.Strings.ArgumentNull.ToString() ) ); 
			}
			this.name = name;
			this.clrType = clrType;
		}
		#endregion constructors
		#region properties
		/// <summary>
		/// The name of this logical property.
		/// </summary>
		public string Name{ 
			get { return this.name; }
			// The setters do not repeat the constructor checks, so null can still be assigned
			// afterwards.
			set { this.name = value; }
		}
		/// <summary>
		/// The type for this logical proeprty.
		/// </summary>
		public Type ClrType{
			get { return this.clrType; }
			set { this.clrType = value; }
		}
		#endregion properties
	}
}
