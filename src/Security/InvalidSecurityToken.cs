using System;
using System.Runtime.Serialization;

namespace LanlaNex.Platform.Security
{
	/// <summary>
	/// The service refused the caller's security token (SOAP fault code InvalidSecurityToken).
	/// </summary>
	[Serializable]
	public class InvalidSecurityToken : Exception
	{
		public InvalidSecurityToken() : base("InvalidSecurityToken")
		{
		}

		protected InvalidSecurityToken(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
