/*
 * An attribute name paired with its namespace, serialized as XML attributes, that builds a SQL
 * filter on the AttributeName and AttributeNamespace columns. GetSQLWhere writes the values as
 * escaped, quoted literals. GetSQLWhereParams adds one string binding parameter per column to a
 * shared collection and returns the placeholder form. Equality and hashing use both parts.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// The type part of a SecurityAttributeNameKey: an attribute name in an attribute namespace.
	/// Its clause comes first in the key's WHERE text.
	/// </summary>
	[Serializable()]
	[XmlType("AttributeType", Namespace="urn:www.lanlanex.com/Platform/Security/SecurityAttribute/1.0")]
	[XmlRoot("AttributeType", Namespace="urn:www.lanlanex.com/Platform/Security/SecurityAttribute/1.0", IsNullable=false)]
	public class AttributeType
	{
		/// <summary>
		/// Both clause builders use these names, so the literal and placeholder forms filter the
		/// same columns.
		/// </summary>
		private const string NameColumnName = "AttributeName";
		private const string NamespaceColumnName = "AttributeNamespace";

		private string name;
		private string @namespace;

		public AttributeType()
		{
		}

		public AttributeType(string name, string @namespace)
		{
			this.name = name;
			this.@namespace = @namespace;
		}

		[XmlAttribute()]
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		[XmlAttribute()]
		public string Namespace
		{
			get { return @namespace; }
			set { @namespace = value; }
		}

		/// <summary>
		/// AttributeName='…' AND AttributeNamespace='…', the values escaped and quoted.
		/// </summary>
		public string GetSQLWhere()
		{
			return ClausePart(NameColumnName, name) + " AND " + ClausePart(NamespaceColumnName, @namespace);
		}

		/// <summary>
		/// The same clause with placeholders; both binding parameters are added to paramColl,
		/// which is created when null.
		/// </summary>
		public string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl)
		{
			if (paramColl == null)
			{
				paramColl = new BindingParameterKeyCollection();
			}
			// Each call appends two parameters, name first, so a collection passed across several
			// keys keeps growing.
			return ClausePartParam(NameColumnName, name, paramColl) + " AND " + ClausePartParam(NamespaceColumnName, @namespace, paramColl);
		}

		private static string ClausePart(string columnName, string value)
		{
			return columnName + "='" + StringEscapeUtilities.EscapeString(value, EscapeMode.SqlServer) + "'";
		}

		private static string ClausePartParam(string columnName, string value, BindingParameterKeyCollection paramColl)
		{
			BindingParameterKey bpk = new BindingParameterKey();
			bpk.SourceColumnName = columnName;
			bpk.Type = DbType.String;
			bpk.Value = value;
			paramColl.Add(bpk);
			// The placeholder uses the parameter's own ParamName, tying the clause text to the
			// collection entry.
			return String.Format("{0} = :{1}", bpk.SourceColumnName, bpk.ParamName);
		}

		public override string ToString()
		{
			// For example, name "Read" in namespace "Files" gives "Files:Read".
			return @namespace + ":" + name;
		}

		public override bool Equals(object obj)
		{
			AttributeType other = obj as AttributeType;
			// The exact type check keeps a subclass instance from equaling this type even with the
			// same parts.
			if (other == null || GetType() != obj.GetType())
			{
				return false;
			}
			return name == other.name && @namespace == other.@namespace;
		}

		public override int GetHashCode()
		{
			// Null parts add nothing, so an empty type hashes to 0. Because of the XOR, swapping
			// the name and namespace values gives the same hash, and Equals still tells them
			// apart.
			int hashCode = 0;
			if (name != null)
			{
				hashCode = name.GetHashCode();
			}
			if (@namespace != null)
			{
				hashCode = hashCode ^ @namespace.GetHashCode();
			}
			return hashCode;
		}
	}
}
