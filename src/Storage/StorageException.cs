using System;
using System.Runtime.Serialization;
using LanlaNex.Platform.Exceptions;
using LanlaNex.Platform.Storage.Exceptions.Messages;

namespace LanlaNex.Platform.Storage
{
	/// <summary>
	/// A storage rule was broken; the message is the id's name.
	/// </summary>
	[Serializable]
	public class StorageException : PlatformException
	{
		public StorageException(StorageExceptionMessages.Strings id)
			: base(SeverityType.Error, PlatformExceptionMessages.Format(id), GenerateExceptionId(typeof(StorageExceptionMessages).Namespace, id.ToString()))
		{
		}

		protected StorageException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
