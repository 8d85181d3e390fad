using System;
using System.Runtime.Serialization;
using LanlaNex.Platform.Exceptions;
using LanlaNex.Platform.Security.Exceptions.Messages;

namespace LanlaNex.Platform.Security
{
	/// <summary>
	/// A security rule was broken; the message is the id's name.
	/// </summary>
	[Serializable]
	public class SecurityException : PlatformException
	{
		public SecurityException(SecurityExceptionMessages.Strings id)
			: base(SeverityType.Error, PlatformExceptionMessages.Format(id), GenerateExceptionId(typeof(SecurityExceptionMessages).Namespace, id.ToString()))
		{
		}

		protected SecurityException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
