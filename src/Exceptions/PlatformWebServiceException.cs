using System;
using System.Runtime.Serialization;
using System.Xml;

namespace LanlaNex.Platform.Exceptions
{
	/// <summary>
	/// A fault that a platform web service sent as a PlatformWebServiceFaultDetails element.
	/// </summary>
	[Serializable]
	public class PlatformWebServiceException : Exception
	{
		/// <summary>
		/// Element names of the fault detail.
		/// </summary>
		public sealed class ElementNames
		{
			private ElementNames()
			{
			}

			public const string PlatformWebServiceFaultDetails = "PlatformWebServiceFaultDetails";
		}

		public PlatformWebServiceException(string message) : base(message)
		{
		}

		protected PlatformWebServiceException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// An exception carrying the text of the fault detail element.
		/// </summary>
		public static Exception Deserialize(XmlElement element)
		{
			return new PlatformWebServiceException(element.InnerText);
		}
	}
}
