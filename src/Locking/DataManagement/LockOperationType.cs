using System.Xml.Serialization;

namespace LanlaNex.Platform.Locking.DataManagement
{
	/// <summary>
	/// Lock operation values.
	/// </summary>
	[XmlTypeAttribute("LockOperationType", AnonymousType=false, Namespace="urn:www.lanlanex.com/Platform/Locking/Lock/1.0")]
	[XmlRootAttribute("LockOperationType", Namespace="urn:www.lanlanex.com/Platform/Locking/Lock/1.0", IsNullable=false)]
	public class LockOperationType 
	{
		/// <summary>
		/// Lock operation
		/// </summary>
		public const string Operation = "Operation";
		
		/// <summary>
		/// Lock Acquire operation
		/// </summary>
		public const string Acquired = "Acquired";
		/// <summary>
		/// Lock specific ldap 
		/// </summary>
		public const string ReAcquired = "ReAcquired";
		/// <summary>
		/// Lock specific ldap 
		/// </summary>
		public const string Renewed = "Renewed";
		/// <summary>
		/// Lock specific ldap 
		/// </summary>
		public const string Deleted = "Deleted";
		/// <summary>
		/// Lock specific ldap 
		/// </summary>
		public const string Released = "Released";
		/// <summary>
		/// Lock specific ldap 
		/// </summary>
		public const string Revoked = "Revoked";
		/// <summary>
		/// LockObjectId,LockType Expired 
		/// </summary>
		public const string Expired = "Expired";

		/// <summary>
		///  Default constructor.
		/// </summary>
		public LockOperationType()
		{
		}
	}
}
