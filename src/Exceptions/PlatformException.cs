using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.Serialization;

namespace LanlaNex.Platform.Exceptions
{
	/// <summary>
	/// The base of the platform's exceptions: a message with a severity and an exception id.
	/// </summary>
	[Serializable]
	public class PlatformException : Exception
	{
		private SeverityType severity;
		private string exceptionId;

		public PlatformException(SeverityType severity, string message, string exceptionId)
			: this(severity, message, exceptionId, null)
		{
		}

		public PlatformException(SeverityType severity, string message, string exceptionId, Exception innerException)
			: base(message, innerException)
		{
			this.severity = severity;
			this.exceptionId = exceptionId;
		}

		protected PlatformException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.severity = (SeverityType)Enum.Parse(typeof(SeverityType), info.GetString("Severity"));
			this.exceptionId = info.GetString("ExceptionId");
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			// Kept as its name: Mono's SoapFormatter reads an enum value back as 0.
			info.AddValue("Severity", severity.ToString());
			info.AddValue("ExceptionId", exceptionId);
		}

		public SeverityType Severity
		{
			get { return severity; }
		}

		/// <summary>
		/// The namespace of the message class and the message id, joined by a dot.
		/// </summary>
		public string ExceptionId
		{
			get { return exceptionId; }
		}

		public static string GenerateExceptionId(string namespaceName, string key)
		{
			return String.Format(CultureInfo.InvariantCulture, "{0}.{1}", namespaceName, key);
		}

		/// <summary>
		/// Wraps an exception nobody handled as an Unexpected platform exception.
		/// </summary>
		public static PlatformException CreateUnhandledException(Exception e)
		{
			return new PlatformException(SeverityType.Unexpected, e.Message, GenerateExceptionId(e.GetType().Namespace, e.GetType().Name), e);
		}

		/// <summary>
		/// Writes the exception to the trace listeners.
		/// </summary>
		public void Publish()
		{
			Trace.TraceError("{0} {1}: {2}", severity, exceptionId, this);
		}
	}
}
