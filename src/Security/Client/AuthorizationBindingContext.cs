using System;
using LanlaNex.Platform.Security.DataManagement;
using System.Collections;

namespace LanlaNex.Platform.Security.Client
{
	/// <summary>
	/// Encapsulates the principal and datahierarchy used for dynamic bindings.
	/// </summary>

	[Serializable]
	public class AuthorizationBindingContext
	{
		/// <summary>
		/// string "%BindingContext%" gets returned as an actual value in the BindingObject
		/// </summary>
		public const string DYNAMIC_BINDING_CONTEXT = "%BindingContext%";     

		/// <summary>
		/// context for authorization which is translated into dynamic bindings.
		/// </summary>
		private IPlatformPrincipal principal;
		/// <summary>
		/// This key type is a value whose Name is checked, so an empty name is rejected rather than
		/// a null reference.
		/// </summary>
		private ResourceGrantNameKey resourceClassNameKey;

		/// <summary>
		/// Map of additional properties that need to be defined for an application
		/// to further customize and influence dynamic bindings.
		/// </summary>
		private Hashtable customProperties = new Hashtable();

		public AuthorizationBindingContext(IPlatformPrincipal principal, ResourceGrantNameKey resourceClassNameKey, Hashtable customProperties)
		{
			if (principal == null)
			{
				throw new ArgumentNullException("principal");
			}
			// A key with a null or empty name is refused, and it is reported as an
			// ArgumentNullException.
			if(resourceClassNameKey.Name == null || resourceClassNameKey.Name.Length == 0)
			{
				throw new ArgumentNullException("resourceClassNameKey");
			}
			this.principal = principal;
			this.resourceClassNameKey = resourceClassNameKey;
			// The caller's table is stored by reference, so later changes by the caller show
			// through CustomProperties; a null argument replaces the empty default table with
			// null.
			this.customProperties = customProperties;
		}

		
		/// <summary>
		/// Accessor to the principal.
		/// </summary>
		public IPlatformPrincipal Principal
		{
			get
			{
				return principal;
			}
		}


		/// <summary>
		/// ResourceClass namekey
		/// </summary>
		public ResourceGrantNameKey ResourceGrantNameKey
		{
			get
			{
				return resourceClassNameKey;
			}
		}


		/// <summary>
		/// Encapsulates all required properites for authorization bindings
		/// </summary>
		public Hashtable CustomProperties
		{
			get
			{
				return customProperties;
			}
		}
	}
}
