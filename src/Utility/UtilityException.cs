using System;
using System.Runtime.Serialization;
using LanlaNex.Platform.Exceptions;

namespace LanlaNex.Platform.Utility
{
	/// <summary>
	/// A utility could not do its work; the message is the id's name with its arguments.
	/// </summary>
	[Serializable]
	public class UtilityException : PlatformException
	{
		public UtilityException(UtilityExceptionMessages.Strings id, params object[] args)
			: base(SeverityType.Error, PlatformExceptionMessages.Format(id, args), GenerateExceptionId(typeof(UtilityExceptionMessages).Namespace, id.ToString()))
		{
		}

		protected UtilityException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
