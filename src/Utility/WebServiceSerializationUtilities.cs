using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

using LanlaNex.Platform.Configuration;
using LanlaNex.Platform.Exceptions;
using LanlaNex.Platform.Security;
using LanlaNex.Platform.Web.WebMethods.Exceptions;

namespace LanlaNex.Platform.Utility
{

	/// <summary>
	/// Provides methods to process alchemi parameters, which are here
	/// called Web Service Parameters.
	/// </summary>
	public sealed class WebServiceSerializationUtilities
	{
		/// <summary>
		/// A fault that carries no detail and whose code is InvalidSecurityToken in this namespace
		/// is turned into an InvalidSecurityToken exception.
		/// </summary>
		private const string WSSecurityNameSpace = @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
		#region Constructors
		/// <summary>
		/// Private constructor to discurage instantiations.
		/// </summary>
		private WebServiceSerializationUtilities()
		{
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Deserializes a single parameter object from the specified
		/// XML node.
		/// </summary>
		/// <param name="parameterName">Name of the parameter to extract.</param>
		/// <param name="node">Node to deserialize.</param>
		/// <returns> A deserialized parameter object combined in a wrapper object.</returns>
		public static WebServiceParameter DeserializeParameter(string parameterName, XmlNode node)
		{
			ParameterValidator.VerifyString(parameterName);
			ParameterValidator.VerifyNonNull(node);

			// XPath cannot match a namespaced element without a prefix, so wsparam is bound for
			// this query only. The document itself may use any prefix for this namespace.
			XmlNamespaceManager mgr = new XmlNamespaceManager(node.OwnerDocument.NameTable);
			mgr.AddNamespace(@"wsparam", @"urn:www.lanlanex.com/Platform/1.0");

			// A path starting with // searches the whole owner document, not just the subtree
			// under node. If several Parameter elements share the name, only the first in document
			// order is used.
			XmlNode parametersNode = node.SelectSingleNode(string.Format(CultureInfo.InvariantCulture, @"//wsparam:Parameter[@wsparam:name='{0}']", parameterName), mgr);

			if (parametersNode != null)
			{
				// Both attributes must be in the wsparam namespace. An unqualified name or type
				// attribute does not match, and the method then returns null.
				XmlAttribute nameAttrib = (XmlAttribute)parametersNode.Attributes.GetNamedItem(@"name" , @"urn:www.lanlanex.com/Platform/1.0");
				if (nameAttrib != null)
				{
					XmlAttribute typeAttrib = (XmlAttribute)parametersNode.Attributes.GetNamedItem(@"type", @"urn:www.lanlanex.com/Platform/1.0");

					if (typeAttrib != null)
					{
						// Without an assembly-qualified name, Type.GetType finds only types in
						// this assembly or mscorlib. A null result makes Deserialize throw. A
						// Parameter with no child yields a null value.
						object obj = Deserialize(((XmlNode)parametersNode).FirstChild, Type.GetType(typeAttrib.Value));
						return new WebServiceParameter(nameAttrib.Value, obj);
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Deserializes a single parameter object from the specified
		/// XML node.
		/// </summary>
		/// <param name="parameterName">Name of the parameter to extract.</param>
		/// <param name="node">Node to deserialize.</param>
		/// <param name="assemblyPath">Path to the assembly where the object to serialize exist.</param>
		/// <returns> A deserialized parameter object combined in a wrapper object.</returns>
		public static WebServiceParameter DeserializeParameter(string parameterName, XmlNode node, string assemblyPath)
		{

			ParameterValidator.VerifyString(parameterName);
			ParameterValidator.VerifyString(assemblyPath);
			ParameterValidator.VerifyNonNull(node);

			XmlNamespaceManager mgr = new XmlNamespaceManager(node.OwnerDocument.NameTable);
			mgr.AddNamespace(@"wsparam", @"urn:www.lanlanex.com/Platform/1.0");

			XmlNode parametersNode = node.SelectSingleNode(string.Format(CultureInfo.InvariantCulture, @"//wsparam:Parameter[@wsparam:name='{0}']", parameterName), mgr);

			if (parametersNode != null)
			{
				XmlAttribute nameAttrib = (XmlAttribute)parametersNode.Attributes.GetNamedItem(@"name" , @"urn:www.lanlanex.com/Platform/1.0");
				if (nameAttrib != null)
				{
					XmlAttribute typeAttrib = (XmlAttribute)parametersNode.Attributes.GetNamedItem(@"type" , @"urn:www.lanlanex.com/Platform/1.0");
					if (typeAttrib != null)
					{
						Assembly assembly = Assembly.LoadFrom(assemblyPath);
						if (assembly != null)
						{
							// A type missing from the loaded assembly is a configuration error,
							// whereas a missing parameter or attribute only gives null.
							Type type = assembly.GetType(typeAttrib.Value);
							if (type != null)
							{
								object obj = Deserialize(((XmlNode)parametersNode).FirstChild, type);
								return new WebServiceParameter(nameAttrib.Value, obj);
							}
							else
								throw new ConfigurationException(ConfigurationExceptionMessages.Strings.CouldNotFindType_1, new object[]{typeAttrib.Value});
						}
						else
							throw new ConfigurationException(ConfigurationExceptionMessages.Strings.CouldNotLoadAssembly_1, new object[]{assemblyPath});
					}
				}
			}
			return null;
		}
    
		/// <summary>
		/// Deserializes the parameters from the XML node provided. Makes
		/// a best effort to locate the assemblies for the parameter types
		/// contained in the node by probing the provided assembly names.
		/// No need to specify the .dll suffix.
		/// </summary>
		/// <param name="node">The node to deserialize from.</param>
		/// <param name="assemblyNames">The assemblies to probe for type names during deserialization.</param>
		/// <returns>An array list of WebServiceParameters.</returns>
		public static WebServiceParameterCollection DeserializeParameters(XmlNode node, params string[] assemblyNames)
		{
      if (node == null)
        throw new PlatformException(SeverityType.Unexpected, Exceptions.PlatformExceptionMessages.ArgumentNullFormat("node"), PlatformException.GenerateExceptionId(typeof(Exceptions.PlatformExceptionMessages).Namespace, Exceptions.PlatformExceptionMessages.Strings.ArgumentNullFormat.ToString()));
      
		  WebServiceParameterCollection props = new WebServiceParameterCollection();
      
      XmlNamespaceManager mgr = new XmlNamespaceManager(node.OwnerDocument.NameTable);
      mgr.AddNamespace("wsparam", "urn:www.lanlanex.com/Platform/1.0");
      
      // Every Parameter element in the document is read, in document order, wherever it sits
      // relative to node.
      XmlNodeList parametersNodes = node.SelectNodes("//wsparam:Parameter", mgr);
      foreach (XmlNode parameterNode in parametersNodes)
      {
        XmlAttribute nameAttrib = (XmlAttribute)parameterNode.Attributes.GetNamedItem(@"name", @"urn:www.lanlanex.com/Platform/1.0");
        Hashtable assemblyCache = new Hashtable();

        // A Parameter without a name aborts the whole collection. One with a name but no type
        // attribute is skipped silently.
        if (nameAttrib != null)
        {
          XmlAttribute typeAttrib = (XmlAttribute)parameterNode.Attributes.GetNamedItem(@"type", @"urn:www.lanlanex.com/Platform/1.0");
          if (typeAttrib != null)
          {
            Type type = null;
						// Assemblies are probed in the order given, and the first that defines the
						// type wins. With no assembly names, the lookup goes straight to
						// Type.GetType.
						foreach (string assemblyName in assemblyNames)
						{
              if (!assemblyCache.Contains(assemblyName))
              {
                // Assembly.Load takes a display name rather than a file path, which is why no .dll
                // suffix is needed.
                Assembly assembly = Assembly.Load(assemblyName);
                if (assembly == null)
                  throw new ConfigurationException(ConfigurationExceptionMessages.Strings.CouldNotLoadAssembly_1, new object[] {assemblyName});
                assemblyCache.Add(assemblyName, assembly);
              }
              Assembly existingAssembly = (Assembly) assemblyCache[assemblyName];
							type = existingAssembly.GetType(typeAttrib.Value);
							if (type != null)
								break;
						}
						if (type == null)
							type = Type.GetType(typeAttrib.Value);

						if (type != null)
						{
							object obj = Deserialize(parameterNode.FirstChild, type);
							props.Add(new WebServiceParameter(nameAttrib.Value, obj));
						}
						else
							throw new ConfigurationException(ConfigurationExceptionMessages.Strings.CouldNotFindType_1, new object[]{typeAttrib.Value});
          }
        }
        else
          throw new UtilityException(UtilityExceptionMessages.Strings.InvalidWSParameterCollection_0);
      }
			return props;
		}

		/// <summary>
		/// Deserializes the parameters from the specified node.
		/// </summary>
		/// <param name="node">The node to deserailize.</param>
		/// <returns>An array list og WebServiceParameters.</returns>
		public static WebServiceParameterCollection DeserializeParameters(XmlNode node)
		{
      if (node == null)
        throw new PlatformException(SeverityType.Unexpected, Exceptions.PlatformExceptionMessages.ArgumentNullFormat("node"), PlatformException.GenerateExceptionId(typeof(Exceptions.PlatformExceptionMessages).Namespace, Exceptions.PlatformExceptionMessages.Strings.ArgumentNullFormat.ToString()));
      
      WebServiceParameterCollection props = new WebServiceParameterCollection();
      
      XmlNamespaceManager mgr = new XmlNamespaceManager(node.OwnerDocument.NameTable);
      mgr.AddNamespace("wsparam", "urn:www.lanlanex.com/Platform/1.0");
      
      XmlNodeList parametersNodes = node.SelectNodes("//wsparam:Parameter", mgr);
      foreach (XmlNode parameterNode in parametersNodes)
      {
        XmlAttribute nameAttrib = (XmlAttribute)parameterNode.Attributes.GetNamedItem(@"name", @"urn:www.lanlanex.com/Platform/1.0");

        // Same rule as the probing overload: a missing name throws, and a missing type attribute
        // skips the parameter.
        if (nameAttrib != null)
        {
          XmlAttribute typeAttrib = (XmlAttribute)parameterNode.Attributes.GetNamedItem(@"type", @"urn:www.lanlanex.com/Platform/1.0");
          if (typeAttrib != null)
          {
						// The type is resolved only through Type.GetType, so it must live in this
						// assembly or mscorlib unless the type attribute is assembly-qualified.
						object obj = Deserialize(parameterNode.FirstChild, Type.GetType(typeAttrib.Value));
            props.Add(new WebServiceParameter(nameAttrib.Value, obj));
          }
        }
        else
          throw new UtilityException(UtilityExceptionMessages.Strings.InvalidWSParameterCollection_0);
      }
			return props;
		}

		/// <summary>
		/// Serializes the parameters on to an XmlNode wrapped in a Parameters elemenets.
		/// </summary>
		/// <param name="parameters">An arraylist of Parameters to serialize.</param>
		/// <returns>An XmlNode containing the serialized parameters.</returns>
		public static XmlNode SerializeParameters(WebServiceParameterCollection parameters)
		{
      if (parameters == null)
        throw new PlatformException(SeverityType.Unexpected, Exceptions.PlatformExceptionMessages.ArgumentNullFormat("parameters"), PlatformException.GenerateExceptionId(typeof(Exceptions.PlatformExceptionMessages).Namespace, Exceptions.PlatformExceptionMessages.Strings.ArgumentNullFormat.ToString()));
    	// An empty collection yields null rather than an empty Parameters element, so callers must
    	// handle a null result.
    	if (parameters.Count > 0)
			{
				XmlDocument doc = new XmlDocument();
				XmlElement paramsNode = doc.CreateElement("wsparam", "Parameters", @"urn:www.lanlanex.com/Platform/1.0");
				doc.AppendChild(paramsNode);

				foreach (WebServiceParameter param in parameters)
				{
        
					// A parameter with a null or empty name throws, and the partly built document
					// is dropped.
					if (param.Name != null && param.Name.Length > 0)
					{
						XmlElement paramNode = doc.CreateElement("wsparam", "Parameter", @"urn:www.lanlanex.com/Platform/1.0");
						XmlAttribute name = doc.CreateAttribute("wsparam", "name", @"urn:www.lanlanex.com/Platform/1.0");
						XmlAttribute type = doc.CreateAttribute("wsparam", "type", @"urn:www.lanlanex.com/Platform/1.0");
						name.Value = param.Name;
						// Type.ToString gives the namespace-qualified name without the assembly,
						// so readers must locate the assembly themselves. param.Object must not be
						// null, since its runtime type is recorded here.
						type.Value = param.Object.GetType().ToString();
						XmlNode serializedNode = Serialize(param.Object); 
						// The serialized node belongs to its own XmlDocument and must be imported
						// before it can be appended here.
						XmlNode importNode = doc.ImportNode(serializedNode, true);
						paramNode.AppendChild(importNode);
						paramNode.Attributes.Append(name);
						paramNode.Attributes.Append(type);
						
						paramsNode.AppendChild(paramNode);
					}
					else
						throw new UtilityException(UtilityExceptionMessages.Strings.InvalidWSParameterCollection_0);
				}
				// Parameters is the document's only child, since no XML declaration is added.
				return doc.FirstChild;
			}
			return null;
		}
		
		/// <summary>
		/// Serializes the parameters on to an XmlNode wrapped in a Parameters elemenets.
		/// </summary>
		/// <param name="assemblyToUseForSerialization">An assembly to use for serialization.</param>
		/// <param name="parameters">An arraylist of Parameters to serialize.</param>
		/// <returns>An XmlNode containing the serialized parameters.</returns>
    public static XmlNode SerializeParameters(Assembly assemblyToUseForSerialization, WebServiceParameterCollection parameters)
    {
      if (parameters == null)
        throw new PlatformException(SeverityType.Unexpected, Exceptions.PlatformExceptionMessages.ArgumentNullFormat("parameters"), PlatformException.GenerateExceptionId(typeof(Exceptions.PlatformExceptionMessages).Namespace, Exceptions.PlatformExceptionMessages.Strings.ArgumentNullFormat.ToString()));
      if (assemblyToUseForSerialization == null)
        throw new PlatformException(SeverityType.Unexpected, Exceptions.PlatformExceptionMessages.ArgumentNullFormat("assemblyToUseForSerialization"), PlatformException.GenerateExceptionId(typeof(Exceptions.PlatformExceptionMessages).Namespace, Exceptions.PlatformExceptionMessages.Strings.ArgumentNullFormat.ToString()));
      // Same layout and rules as the overload without an assembly.
      if (parameters.Count > 0)
			{
				XmlDocument doc = new XmlDocument();
				XmlElement paramsNode = doc.CreateElement("wsparam", "Parameters", @"urn:www.lanlanex.com/Platform/1.0");
				doc.AppendChild(paramsNode);

				foreach (WebServiceParameter param in parameters)
				{
          if (param.Name != null && param.Name.Length > 0)
          {
            XmlElement paramNode = doc.CreateElement("wsparam", "Parameter", @"urn:www.lanlanex.com/Platform/1.0");
            XmlAttribute name = doc.CreateAttribute("wsparam", "name", @"urn:www.lanlanex.com/Platform/1.0");
            XmlAttribute type = doc.CreateAttribute("wsparam", "type", @"urn:www.lanlanex.com/Platform/1.0");
            name.Value = param.Name;
            type.Value = param.Object.GetType().ToString();
            XmlNode serializedNode = Serialize(param.Object); 
            XmlNode importNode = doc.ImportNode(serializedNode, true);
            paramNode.AppendChild(importNode);
            paramNode.Attributes.Append(name);
            paramNode.Attributes.Append(type);
						
            paramsNode.AppendChild(paramNode);
          }
          else
            throw new UtilityException(UtilityExceptionMessages.Strings.InvalidWSParameterCollection_0);
				}
				return doc.FirstChild;
			}
			return null;
		}
		


		/// <summary>
		/// Deserializes an object from the passed XmlNode.
		/// </summary>
		/// <param name="node">XmlNode containing the object.</param>
		/// <param name="type">Type of the object in the XmlNode.</param>
		/// <param name="assemblyPath">Path to the assembly where the object resides.</param>
		/// <returns> The deserialized object.</returns>
		public static object Deserialize(XmlNode node, string type , string assemblyPath)
		{
			// A null node yields null instead of an error, as in the two-argument Deserialize.
			if (node == null)
				return null;
      		if (type == null)
        		throw new PlatformException(SeverityType.Unexpected, Exceptions.PlatformExceptionMessages.ArgumentNullFormat("type"), PlatformException.GenerateExceptionId(typeof(Exceptions.PlatformExceptionMessages).Namespace, Exceptions.PlatformExceptionMessages.Strings.ArgumentNullFormat.ToString()));
      		if (assemblyPath == null)
        		throw new PlatformException(SeverityType.Unexpected, Exceptions.PlatformExceptionMessages.ArgumentNullFormat("assemblyPath"), PlatformException.GenerateExceptionId(typeof(Exceptions.PlatformExceptionMessages).Namespace, Exceptions.PlatformExceptionMessages.Strings.ArgumentNullFormat.ToString()));

			Assembly assembly = Assembly.LoadFrom(assemblyPath);
			if (assembly != null)
			{
				// With throwOnError true and ignoreCase false, a missing or differently cased type
				// name raises TypeLoadException rather than returning null.
				Type classType = assembly.GetType(type ,true, false);
				return Deserialize(node, classType);
			}
			else
				throw new UtilityException(UtilityExceptionMessages.Strings.CouldNotLoadAssembly_1, new object[]{ assemblyPath });
		}
    
		/// <summary>
		/// Deserializes an object from the passed XmlNode.
		/// </summary>
		/// <param name="node">The node containge the serialized object.</param>
		/// <param name="type">The type of object to deserialize.</param>
		/// <returns>The deserialized object.</returns>
		public static object Deserialize(XmlNode node , Type type)
		{
			// A null node, such as the FirstChild of an empty Parameter, yields null rather than
			// an exception.
			if (node == null)
				return null;
      		if (type == null)
        		throw new PlatformException(SeverityType.Unexpected, Exceptions.PlatformExceptionMessages.ArgumentNullFormat("type"), PlatformException.GenerateExceptionId(typeof(Exceptions.PlatformExceptionMessages).Namespace, Exceptions.PlatformExceptionMessages.Strings.ArgumentNullFormat.ToString()));

      		XmlSerializer serializer = XmlSerializerCache.GetXmlSerializer(type);
			// The node is re-read from its OuterXml as UTF-8 bytes, so XmlSerializer sees the
			// element as a standalone document.
			MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(node.OuterXml));
			stream.Seek(0, SeekOrigin.Begin);
			return serializer.Deserialize(stream);
		}

		/// <summary>
		/// Limits SoapFormatter deserialization to exception types and a fixed set of simple types.
		/// Any other type named in the stream, or one that cannot be resolved, throws
		/// SerializationException carrying the type name.
		/// </summary>
		private sealed class ExceptionOnlyBinder : SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				// Builds a name of the form "TypeName, AssemblyName". With throwOnError false, an
				// unknown type comes back null and is rejected below.
				Type type = Type.GetType(typeName + ", " + assemblyName, false);
				Type element = type;
				// Arrays are judged by their innermost element type, so string[][] passes as
				// string.
				while (element != null && element.IsArray)
					element = element.GetElementType();
				if (element == null || !IsAllowed(element))
					throw new SerializationException(typeName);
				return type;
			}

			private static bool IsAllowed(Type t)
			{
				// ListDictionaryInternal is internal, so it is matched by full name and by the
				// assembly of System.Object. It is the type behind Exception.Data and must pass
				// for exceptions to deserialize.
				return typeof(Exception).IsAssignableFrom(t) || t.IsPrimitive || t.IsEnum
					|| t == typeof(string) || t == typeof(object) || t == typeof(DateTime)
					|| t == typeof(TimeSpan) || t == typeof(Guid) || t == typeof(decimal)
					|| (t.FullName == "System.Collections.ListDictionaryInternal" && t.Assembly == typeof(object).Assembly);
			}
		}

		private static object DeserializeWithSoap(XmlNode node)
		{
			SoapFormatter soapFormatter = new SoapFormatter();
			// The binder must be set before Deserialize, because every type named in the detail is
			// resolved through it.
			soapFormatter.Binder = new ExceptionOnlyBinder();
			MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(node.OuterXml));
			return soapFormatter.Deserialize(stream);
		}

		private static XmlNode SerializeWithSoap(object ob)
		{
			SoapFormatter soapFormatter = new SoapFormatter();
			MemoryStream stream = new MemoryStream();
			soapFormatter.Serialize(stream, ob);
			XmlDocument doc = new XmlDocument();

			stream.Seek(0, SeekOrigin.Begin);
			doc.Load(stream);

			return doc.FirstChild;
		}

		/// <summary>
		/// Serializes an object to an XmlNode.
		/// </summary>
		/// <param name="ob">Object to serialize.</param>
		/// <param name="assemblyPath">The path to the assembly for the object.</param>
		/// <returns>XmlNode containing the object.</returns>
		public static XmlNode Serialize(object ob  , string assemblyPath)
		{
			if (ob == null)
				throw new PlatformException(SeverityType.Unexpected, Exceptions.PlatformExceptionMessages.ArgumentNullFormat("ob"), PlatformException.GenerateExceptionId(typeof(Exceptions.PlatformExceptionMessages).Namespace, Exceptions.PlatformExceptionMessages.Strings.ArgumentNullFormat.ToString()));
			if (assemblyPath == null || assemblyPath.Length == 0)
				throw new PlatformException(SeverityType.Unexpected, Exceptions.PlatformExceptionMessages.ArgumentNullFormat("assemblyPath"), PlatformException.GenerateExceptionId(typeof(Exceptions.PlatformExceptionMessages).Namespace, Exceptions.PlatformExceptionMessages.Strings.ArgumentNullFormat.ToString()));

			Assembly assembly = Assembly.LoadFrom(assemblyPath);
			if (assembly != null)
			{
				// The type is looked up by ob's full name with throwOnError true, so an assembly
				// that does not define that name raises TypeLoadException.
				Type type = assembly.GetType(ob.GetType().ToString() ,true, false);
				XmlSerializer serializer = XmlSerializerCache.GetXmlSerializer(type);
				MemoryStream stream = new MemoryStream();
				serializer.Serialize(stream, ob);
				XmlDocument doc = new XmlDocument();

				stream.Seek(0, SeekOrigin.Begin);
				doc.Load(stream);

				return doc.DocumentElement;
			}
			else
				throw new UtilityException(UtilityExceptionMessages.Strings.CouldNotLoadAssembly_1, new object[]{ assemblyPath });
		}
    
		/// <summary>
		/// Serializes an object to an XmlNode.
		/// </summary>
		/// <param name="ob">The object to serialize.</param>
		/// <param name="defaultNamespace">The defaulr namespace to set.</param>
		/// <returns>An XmlNode containing the serialized object.</returns>
    	public static XmlNode SerializeWithNameSpace(object ob, string defaultNamespace)
		{
			if (ob == null)
				return null;

			XmlSerializer serializer = null;
			// defaultNamespace must not be null. An empty string selects the serializer keyed by
			// type alone.
			if (defaultNamespace.Length == 0)
				serializer = XmlSerializerCache.GetXmlSerializer(ob.GetType());
			else
				serializer = XmlSerializerCache.GetXmlSerializer(ob.GetType(), defaultNamespace);

			MemoryStream stream = new MemoryStream();
			serializer.Serialize(stream, ob);
			XmlDocument doc = new XmlDocument();

			stream.Seek(0, SeekOrigin.Begin);
			doc.Load(stream);

			return doc.DocumentElement;
		}
		
		/// <summary>
		/// Serializes an object to an XmlNode.
		/// </summary>
		/// <param name="ob">The object to serialize.</param>
		/// <param name="type">Type object is the stream.</param>
		/// <param name="nameSpace">The defaulr namespace to set.</param>
		/// <returns>An XmlNode containing the serialized object.</returns>
    	public static XmlNode Serialize(object ob, Type type, string nameSpace)
		{
			XmlSerializer serializer = null;
			
			// Neither type nor nameSpace is checked here.
			serializer = XmlSerializerCache.GetXmlSerializer(type, nameSpace);

			MemoryStream stream = new MemoryStream();
			serializer.Serialize(stream, ob);
			XmlDocument doc = new XmlDocument();

			stream.Seek(0, SeekOrigin.Begin);
			doc.Load(stream);

			return doc.DocumentElement;
		}
		
		/// <summary>
		/// Serializes an object to an XmlNode.
		/// </summary>
		/// <param name="ob">The object to serialize.</param>
		/// <returns>An XmlNode containing the serialized object.</returns>
    	public static XmlNode Serialize(object ob)
		{
			// The empty namespace selects the serializer for the type alone, and a null ob returns
			// null.
			return SerializeWithNameSpace(ob , "");
		}


		/// <summary>
		/// Takes a SoapException and returns the inner Exception
		/// The reason for this little trick its that ASP.NET does not allow us to serialize custom exceptions
		/// So we should helpus with a fake one and then deserialize our real exception.
		/// </summary>
		/// <param name="soapException">The SoapException to be transformed into the real exception.</param>
		/// <returns>Return the custom exception.</returns>
		public static Exception GetCustomExceptionFromSoapException(SoapException soapException)
		{
			if (soapException == null)
				throw new PlatformException(SeverityType.Unexpected, Exceptions.PlatformExceptionMessages.ArgumentNullFormat("soapException"), PlatformException.GenerateExceptionId(typeof(Exceptions.PlatformExceptionMessages).Namespace, Exceptions.PlatformExceptionMessages.Strings.ArgumentNullFormat.ToString()));
			try
			{
				if (soapException.Detail != null)
				{
					string outerXml = soapException.Detail.OuterXml;

					//we had to strip out the "\n" because it was causing a HttpRequestValidationException in ASP.NET
					outerXml = outerXml.Replace("\n" ,"");

					XmlDocument tmpDocument = new XmlDocument();
					// With no resolver, external DTDs and entities named in the fault detail are
					// not fetched while it is parsed.
					tmpDocument.XmlResolver = null;
					tmpDocument.LoadXml(outerXml);

					// SoapException.DetailElementName is an unprefixed detail element with no
					// namespace, which is how GenerateSoapException builds it.
					XmlNode detailNode = tmpDocument.SelectSingleNode("/detail");
					if (detailNode != null && detailNode.FirstChild != null)
					{
						// Details in the platform's own fault element go to
						// PlatformWebServiceException. Anything else is taken as SoapFormatter
						// output from GenerateSoapException.
						if (detailNode.FirstChild.Name == Exceptions.PlatformWebServiceException.ElementNames.PlatformWebServiceFaultDetails)
						{
							return Exceptions.PlatformWebServiceException.Deserialize((XmlElement)detailNode.FirstChild);
						}
						else
						{
							// If the binder admits a non-exception type such as string, this cast
							// fails and the catch below throws the original SoapException.
							return (Exception) DeserializeWithSoap(detailNode.FirstChild);
						}
					}
				}
				else if (soapException.Code == new XmlQualifiedName("InvalidSecurityToken", WSSecurityNameSpace) )
				{
					return new InvalidSecurityToken();
				}

				// A detail that is empty or not rooted at detail also ends here, and the
				// SoapException is returned unchanged.
				return soapException;
			}
			catch (System.Runtime.CompilerServices.RuntimeWrappedException)
			{
				throw new Web.WebMethods.Exceptions.PlatformWebServiceException(PlatformWebServiceExceptionMessages.Strings.ProcessUnknownCauseError_0);
			}
			catch (Exception e)
			{
				// Any failure while decoding is published, and the original fault is thrown
				// instead of returned. The throw resets its stack trace.
				PlatformException.CreateUnhandledException(e).Publish();
				throw soapException;
			}
		}
    
		/// <summary>
		/// A handy method that takes an exception and returns a new Soap exception with the exception in the detail of the
		/// Soap exception.
		/// </summary>
		/// <param name="exception">The exception to pass through the Soap exception.</param>
		/// <param name="methodUrl">The URL to the method that failed.</param>
		/// <returns>A new SoapException that containes the exception 'exception' in the detail property.</returns>
		public static SoapException GenerateSoapException(Exception exception , string methodUrl)
		{
			// Uses the exception's message as fault text and the server fault code.
			return GenerateSoapException(exception , methodUrl , exception.Message , SoapException.ServerFaultCode);
		}
    
		/// <summary>
		/// A handy method that takes an exception and returns a new Soap exception with the exception in the detail of the
		/// Soap exception.
		/// </summary>
		/// <param name="exception">The exception to pass through the Soap exception.</param>
		/// <param name="methodUrl">The URL to the method that failed.</param>
		/// <param name="faultMessage">The message to use for the fault message.</param>
		/// <param name="faultCode">The code for the fault.</param>
		/// <returns>A new SoapException that containes the exception 'exception' in the detail property.</returns>
		public static SoapException GenerateSoapException(Exception exception , string methodUrl , string faultMessage , XmlQualifiedName faultCode)
		{

      		// A SoapException is refused, so a fault is never nested inside another fault's
      		// detail. A null exception passes this test and is caught by the next check.
      		if (exception is SoapException)
				{
        			throw new PlatformException(SeverityType.Unexpected, Exceptions.PlatformExceptionMessages.InvalidParameterType, PlatformException.GenerateExceptionId(typeof(Exceptions.PlatformExceptionMessages).Namespace, Exceptions.PlatformExceptionMessages.Strings.InvalidParameterType.ToString()));
				}
      		if (exception == null)
        		throw new PlatformException(SeverityType.Unexpected, Exceptions.PlatformExceptionMessages.ArgumentNullFormat("exception"), PlatformException.GenerateExceptionId(typeof(Exceptions.PlatformExceptionMessages).Namespace, Exceptions.PlatformExceptionMessages.Strings.ArgumentNullFormat.ToString()));
      		if (methodUrl == null || methodUrl.Length == 0)
        		throw new PlatformException(SeverityType.Unexpected, Exceptions.PlatformExceptionMessages.ArgumentNullFormat("methodUrl"), PlatformException.GenerateExceptionId(typeof(Exceptions.PlatformExceptionMessages).Namespace, Exceptions.PlatformExceptionMessages.Strings.ArgumentNullFormat.ToString()));

			XmlDocument tmpDoc = new XmlDocument();
			// Named from SoapException.DetailElementName so GetCustomExceptionFromSoapException
			// finds it with /detail.
			XmlNode detail =  tmpDoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
			XmlNode serializedException = SerializeWithSoap(exception);
			// XML 1.0 forbids the NUL character even as a character reference, so LoadXml below
			// would reject text containing it. Removing it drops those characters from the
			// serialized strings.
			string serializedXmlWitoutSpecialChars = serializedException.OuterXml.Replace("&#x0;", "");

			XmlDocument tmpDocument = new XmlDocument();
			tmpDocument.LoadXml(serializedXmlWitoutSpecialChars);

			// The node must be imported because it belongs to tmpDocument, not to the document
			// that owns detail.
			XmlNode importedNode = tmpDoc.ImportNode (tmpDocument.FirstChild , true);
			detail.AppendChild(importedNode);
			SoapException soapException = new SoapException(faultMessage, faultCode, methodUrl , detail);
			return soapException;
		}
		#endregion
	}
}
