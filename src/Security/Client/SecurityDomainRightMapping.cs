/*
 * Pairs a security domain moniker with the rights granted in it, as a plain holder whose settable
 * properties serializers can fill.
 */
namespace LanlaNex.Platform.Security.Client
{
	using LanlaNex.Platform.Security.DataManagement;

	[System.Serializable()]
	public class SecurityDomainRightMapping
	{
		#region Constructors
		public SecurityDomainRightMapping(SecurityDomainMoniker securityDomainMoniker, Right[] rights)
		{
			this.securityDomainMoniker = securityDomainMoniker;
			// The array reference is stored as given, so later changes to the caller's array show
			// through Rights.
			this.rights = rights;
		}
		
		// Used by NewtonSoft for deserialization.
		public SecurityDomainRightMapping()
		{

		}
		#endregion

		#region Properites
		public SecurityDomainMoniker SecurityDomainMoniker {
			get { return securityDomainMoniker; }
			set { securityDomainMoniker = value; }
		}
		public Right [] Rights {
			get { return rights; }
			set { rights = value; }
		}
		#endregion

		#region Member Variables
		SecurityDomainMoniker   securityDomainMoniker;
		Right[]					rights;
		#endregion
	}
}
