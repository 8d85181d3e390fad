/*
 * Defines the error raised when a web method fails. The public constructor turns a message id into
 * formatted message text, and builds the exception id from the message class's namespace and the
 * id's name.
 */
using System;
using System.Runtime.Serialization;
using LanlaNex.Platform.Exceptions;

namespace LanlaNex.Platform.Web.WebMethods.Exceptions
{
	/// <summary>
	/// A web method failed; the message is the id's name.
	/// </summary>
	[Serializable]
	public class PlatformWebServiceException : PlatformException
	{
		public PlatformWebServiceException(PlatformWebServiceExceptionMessages.Strings id)
			: base(SeverityType.Error, PlatformExceptionMessages.Format(id), GenerateExceptionId(typeof(PlatformWebServiceExceptionMessages).Namespace, id.ToString()))
		{
		}

		/// <summary>
		/// Deserialization constructor, so the serializable exception can be rebuilt from
		/// serialized data.
		/// </summary>
		protected PlatformWebServiceException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
