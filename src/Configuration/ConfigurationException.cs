using System;
using System.Runtime.Serialization;
using LanlaNex.Platform.Exceptions;

namespace LanlaNex.Platform.Configuration
{
	/// <summary>
	/// A type or assembly that the configuration names could not be had; the message is the id's
	/// name with its arguments.
	/// </summary>
	[Serializable]
	public class ConfigurationException : PlatformException
	{
		public ConfigurationException(ConfigurationExceptionMessages.Strings id, params object[] args)
			: base(SeverityType.Error, PlatformExceptionMessages.Format(id, args), GenerateExceptionId(typeof(ConfigurationExceptionMessages).Namespace, id.ToString()))
		{
		}

		protected ConfigurationException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
