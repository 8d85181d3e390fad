using LanlaNex.Platform.Storage;
using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// Abstract Container for Credentials
	/// </summary>
	[XmlTypeAttribute("CredentialContainer", Namespace="urn:www.lanlanex.com/Platform/Security/CredentialManager/1.0")]
	[XmlRootAttribute("CredentialContainer", Namespace="urn:www.lanlanex.com/Platform/Security/CredentialManager/1.0", IsNullable = false)]
	[XmlInclude(typeof(IdentityCredentialsContainer))]
	public abstract class CredentialContainer : IRelationshipContainer
	{
		/// <summary>
		/// String indicating the type of container.
		/// </summary>
		public string ContainerType
		{
			// A new data set is created on each read just to fetch the table name of Credentials.
			get { return (new SecurityDataSet()).Credentials.TableName; }
		}

		private ModificationInfo modificationInfo;


		/// <summary>
		/// When the container was last modified along with the user responsible.
		/// </summary>
		public ModificationInfo LastModified
		{
			get
			{
				return modificationInfo;
			}
			set
			{
				// Nothing stamps a value here; it stays null until a caller sets it.
				modificationInfo = value;
			}
		}

		/// <summary>
		/// The RelationshipKey of the parent in this relationship.
		/// </summary>
		[XmlIgnore]
		public abstract KeySet ParentKey { get; }

		/// <summary>
		/// An array of RelationshipKeys representing the children in this relationship.
		/// </summary>
		[XmlIgnore]
		public abstract KeySet[] ChildKeys { get; }
	}
}
