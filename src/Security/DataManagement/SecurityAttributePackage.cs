using System;
using System.Xml.Serialization;
using LanlaNex.Platform.Utility;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// This class serves as a package, while its properties are in fact a {@link SecurityAttribute SecurityAttribute} and {@link Rights Rights}, 
	/// it doesn't actually incorporate its properties. Security Attribute and Rights objects live
	/// in their own place. When this object needs to serialize them, it borrows them.
	/// </summary>
	[XmlType("SecurityAttributePackage", Namespace = "urn:www.lanlanex.com/Platform/Security/SecurityAttributePackage/1.0")]
	[XmlRoot("SecurityAttributePackage", Namespace = "urn:www.lanlanex.com/Platform/Security/SecurityAttributePackage/1.0", IsNullable = false)]
	[ConceptName("SecurityAttributePackage"), Serializable]
	[SubAuthorityModuleAttribute("Security")]
	public class SecurityAttributePackage
	{
        /// <summary>
        /// The default constructor
        /// </summary>
		public SecurityAttributePackage()
		{
		}
        
        /// <summary>
        /// This constructor takes a {@link SecurityAttribute SecurityAttribute} object and an array
        /// of {@link Rights Rights} for that {@link SecurityAttribute SecurityAttribute}.
        /// </summary>
        /// <param name="securityAttribute">A SecurityAttribute for which the Rights will be encapsulated</param>
        /// <param name="rights">A Rights array for the SecurityAttribute argument</param>
		public SecurityAttributePackage( SecurityAttribute securityAttribute, Right[] rights )
		{
			// The attribute and the array are stored by reference, not copied, so later changes
			// the caller makes to the array show through Rights.
			this.securityAttribute = securityAttribute;
			// A null rights array is accepted and kept as null; no check is made here.
			this.rights = rights;
		}


        /// <summary>
        /// This method returns the encapsulated {@link SecurityAttribute SecurityAttribute} within this object.
        /// </summary>
        /// <returns>Returns the SecurityAttribute within this object</returns>
		public SecurityAttribute SecurityAttribute
		{
			get 
			{
				return securityAttribute; 
			}
			set
			{
				securityAttribute = value;
			}
		}

        /// <summary>
        /// This method returns the encapsulated {@link Rights Rights} within this object.
        /// </summary>
        /// <returns>Returns the Rights within this object</returns>
		public Right[] Rights
		{
			get 
			{
				// The stored array itself is returned, so callers can modify the package's rights
				// in place.
				return rights;
			}
			set
			{
				rights = value;
			}
		}

		/// <summary>The rights of the security attribute.</summary>
		private Right[] rights;
		/// <summary>The security attribute.</summary>
		private SecurityAttribute securityAttribute;
	}
}
