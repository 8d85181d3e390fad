/*
 * Identifies a resource grant by a name string. Its KeyNameSet is built from the primary key
 * helper when the type initializes and shared by all instances. The name is exposed as an XML
 * attribute and also serves as the single key value. Equality, hashing and string conversion all
 * use the stored name, following the same pattern as the group name key.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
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
//The ResourceGrantNameKey is a strongly-typed key which identifies a ResourceGrant by its name.
//</summary>
[XmlType("ResourceGrantNameKey", Namespace="urn:www.lanlanex.com/Platform/Security/ResourceGrant/1.0")]
[XmlRoot("ResourceGrantNameKey", Namespace="urn:www.lanlanex.com/Platform/Security/ResourceGrant/1.0", IsNullable=false)]
[SchemaLocationAttribute("http://www.lanlanex.com/PlatformSchemas/Security/ResourceGrantKey.xsd ")]
[Serializable]
public class ResourceGrantNameKey : ResourceGrantKey
{
	//attribute declarations
	private static KeyNameSet keyNameSet = BaseKey.GetKeyNameSet(PrimaryKey());
	private string key1;

	//ToString
	override public string ToString()
	{
		// Throws NullReferenceException if Name was never set, since the parameterless constructor
		// leaves key1 null.
		StringBuilder sb = new StringBuilder(key1.ToString()
		);
		return sb.ToString();
	}

	//GetSQLWhere
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override string GetSQLWhere()
	{
		return "";
	}

	//GetSQLWhereParams
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl)
	{
		if (paramColl == null)
		{
			paramColl = new BindingParameterKeyCollection();
		}

		return "";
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
		// Passes Name straight to KeyValueSet, so the value set carries the raw name string.
		get { return new KeyValueSet(Name); }
	}

	//constructor
	public ResourceGrantNameKey() 
	{
	}

	//constructor
	internal ResourceGrantNameKey(string key) 
	{
		// Only this constructor validates. Values set through Name, as during XML deserialization,
		// skip VerifyString.
		LanlaNex.Platform.Utility.ParameterValidator.VerifyString(key);
		key1 = key;
	}

	//conversion operator
	public static implicit operator string(ResourceGrantNameKey o)
	{
		// A null key throws here because o is dereferenced.
		return o.key1;
	}
	
	[XmlAttribute]
	public string Name
	{
		get { return key1; }
		set { this.key1 = value; }
	}

	//Equals
	public override bool Equals(object obj) 
	{
		if (obj == null) return false;
		// Requires identical runtime types before comparing names.
		if (GetType() != obj.GetType()) return false;
		ResourceGrantNameKey other = (ResourceGrantNameKey)obj;

		// object.Equals compares the strings by value and treats two null names as equal.
		if (!(object.Equals(Name, other.Name))) return false;
		return true;
	}

	//==
	public static bool operator ==(ResourceGrantNameKey o1, ResourceGrantNameKey o2)
	{
		return object.Equals(o1, o2);
	}

	//!=
	public static bool operator !=(ResourceGrantNameKey o1, ResourceGrantNameKey o2)
	{
		return !(o1 == o2);
	}

	//GetHashCode
	public override int GetHashCode()
	{
		// Throws NullReferenceException when Name is null, even though Equals accepts null names.
		int hashCode = Name.GetHashCode();
		return hashCode;
	}
}
}
