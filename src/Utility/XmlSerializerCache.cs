using System;
using System.Collections;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Utility
{
	/// <summary>
	/// This class hands out {@link XmlSerializer XmlSerializer} instances for types.
	/// </summary>
	public sealed class XmlSerializerCache
	{
		/// <summary>
		/// Only static members are used.
		/// </summary>
		private XmlSerializerCache()
		{
		}

		/// <summary>
		/// Returns a serializer for the given type.
		/// </summary>
		/// <param name="type">The type to serialize.</param>
		/// <returns>A serializer for the type.</returns>
		public static XmlSerializer GetXmlSerializer(Type type)
		{
			// Each call constructs a new serializer; nothing is stored in the hashtable below.
			return new XmlSerializer(type);
		}

		/// <summary>
		/// Returns a serializer for the given type and default namespace.
		/// </summary>
		/// <param name="type">The type to serialize.</param>
		/// <param name="nameSpace">The default namespace.</param>
		/// <returns>A serializer for the type.</returns>
		public static XmlSerializer GetXmlSerializer(Type type, string nameSpace)
		{
			return new XmlSerializer(type, nameSpace);
		}

		/// <summary>
		/// Never read or written by the methods shown.
		/// </summary>
		private static Hashtable hashTable = new Hashtable();
	}
}
