/*
 * Identifies a resource grant by its Guid id. It builds WHERE text and bound parameters from the
 * grant's primary key column. One KeyNameSet is built when the type initializes and shared by all
 * instances. Id is exposed as an XML attribute, and equality, hashing and string form all come
 * from the Guid.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.ComponentModel;
using LanlaNex.Platform;
using LanlaNex.Platform.Storage;
using LanlaNex.Platform.Security;
using LanlaNex.Platform.Security.DataManagement;
using LanlaNex.Platform.Utility;

namespace LanlaNex.Platform.Security.DataManagement
{
//<summary>
//The ResourceGrantIdKey is a strongly-typed key which identifies a ResourceGrant by its id.
//</summary>
[XmlType("ResourceGrantIdKey", Namespace="urn:www.lanlanex.com/Platform/Security/ResourceGrant/1.0")]
[XmlRoot("ResourceGrantIdKey", Namespace="urn:www.lanlanex.com/Platform/Security/ResourceGrant/1.0", IsNullable=false)]
[SchemaLocationAttribute("http://www.lanlanex.com/PlatformSchemas/Security/ResourceGrantKey.xsd ")]
[Serializable]
public class ResourceGrantIdKey : ResourceGrantKey
{
	//attribute declarations
	private static KeyNameSet keyNameSet = BaseKey.GetKeyNameSet(PrimaryKey());
	/// <summary>
	/// Guid is a value type, so this field is never null, and the members below never need a null
	/// check on it.
	/// </summary>
	private Guid id;

	//constructor
	public ResourceGrantIdKey() 
	{
	}

	//GetSQLWhere
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override string GetSQLWhere()
	{
		return ClausePart(PrimaryKey(), id);
	}

	//GetSQLWhereParams
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl)
	{
		// Unlike the name keys, the collection is created only when a parameter was actually
		// produced. A null collection passed in stays null otherwise.
		BindingParameterKey paramKey = null;
		string clause = ClausePartParam(PrimaryKey(), id, out paramKey);

		if (paramKey != null)
		{
			if (paramColl == null)
			{
				paramColl = new BindingParameterKeyCollection();
			}

			paramColl.Add(paramKey);
		}

		return clause;
	}

	/// <summary>
	/// The set of key names.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[XmlIgnore]
	public override KeyNameSet KeyNameSet
	{
		get { return keyNameSet; }
	}

	/// <summary>
	/// The set of values
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[XmlIgnore]
	public override KeyValueSet KeyValueSet
	{
		get
		{
			// Built from id, so the value set carries the Guid.
			return new KeyValueSet(id.ToString());
		}
	}

	//constructor
	internal ResourceGrantIdKey(Guid id) 
	{
		this.id = id;
	}

	/// <summary>
	/// XmlSerializer fills this through the public parameterless constructor and this setter.
	/// </summary>
	[XmlAttribute]
	public Guid Id
	{
		get { return id; }
		set { this.id = value; }
	}

	//conversion operator
	public static implicit operator Guid(ResourceGrantIdKey o)
	{
		return o.id;
	}

	//ToString
	override public string ToString()
	{
		// Guid.ToString uses its default hyphenated hex format, the same text KeyValueSet carries.
		return id.ToString();
	}

	//Equals
	public override bool Equals(object obj) 
	{
		if (obj == null) return false;
		if (GetType() != obj.GetType()) return false;
		ResourceGrantIdKey other = (ResourceGrantIdKey)obj;

		// Compares by value through Guid.Equals. Together with the exact type check above, only
		// two ResourceGrantIdKey instances with the same Guid are equal.
		if (!(Id.Equals(other.Id))) return false;
		return true;
	}

	//==
	public static bool operator ==(ResourceGrantIdKey o1, ResourceGrantIdKey o2)
	{
		// Null-safe: two nulls are equal and a single null is unequal. Otherwise it defers to
		// Equals.
		return object.Equals(o1, o2);
	}

	//!=
	public static bool operator !=(ResourceGrantIdKey o1, ResourceGrantIdKey o2)
	{
		return !(o1 == o2);
	}

	//GetHashCode
	public override int GetHashCode()
	{
		// Matches Equals, so equal ids give equal hash codes.
		int hashCode = Id.GetHashCode();
		return hashCode;
	}
}
}
