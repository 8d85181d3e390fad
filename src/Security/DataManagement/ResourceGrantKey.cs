/*
 * Abstract base for resource-grant keys. It declares the subclass types to XmlSerializer and
 * routes primary key and table name lookups through static helpers. Factory overloads choose the
 * concrete key by argument type: a string gives a name key and a Guid gives an id key. Its ==
 * operator dispatches on the left operand's runtime type to that subclass's own comparison.
 */
using System;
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
//The ResourceGrantKey is the base of the strongly-typed keys which identify a ResourceGrant.
//</summary>
[XmlType("ResourceGrantKey", Namespace="urn:www.lanlanex.com/Platform/Security/ResourceGrant/1.0")]
[XmlRoot("ResourceGrantKey", Namespace="urn:www.lanlanex.com/Platform/Security/ResourceGrant/1.0", IsNullable=false)]
[SchemaLocationAttribute("http://www.lanlanex.com/PlatformSchemas/Security/ResourceGrantKey.xsd ")]
[XmlInclude(typeof(ResourceGrantNameKey))]
[XmlInclude(typeof(ResourceGrantIdKey))]
[OwningBusinessObject(typeof(ResourceGrant))]
[Serializable]
public abstract class ResourceGrantKey : BaseKey
{
	//GetPrimaryKey
	[EditorBrowsable(EditorBrowsableState.Never)]
	override public string GetPrimaryKey()
	{
	    // The instance override forwards to the static helper, so code holding only a base
	    // reference gets the same column as static callers.
	    return PrimaryKey();
	}

	//GetTablename
	[EditorBrowsable(EditorBrowsableState.Never)]
	override public string GetTablename()
	{
		return Tablename();
	}

	//PrimaryKey
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static string PrimaryKey()
	{
		return "";
	}

	//Tablename
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static string Tablename()
	{
		return "";
	}

	//Create
	public static ResourceGrantKey Create(string key)
	{
		// Goes through ResourceGrantNameKey's internal constructor, which runs VerifyString on the
		// key.
		return new ResourceGrantNameKey(key);
	}

	//Create
	public static ResourceGrantKey Create(Guid id)
	{
		return new ResourceGrantIdKey(id);
	}

	//==
	public static bool operator ==(ResourceGrantKey o1, ResourceGrantKey o2)
	{
		// The casts to object force reference comparison, so this check does not recurse into this
		// operator.
		if (((object) o1 == null) && ((object) o2 == null))
			return true;

		// o2 is cast with 'as'. If o2 is the other subclass it becomes null, and the subclass
		// operator returns false. For example, an id key compared with a name key is unequal.
		if (o1 is ResourceGrantIdKey)
			return (o1 as ResourceGrantIdKey) == (o2 as ResourceGrantIdKey);
		if (o1 is ResourceGrantNameKey)
			return (o1 as ResourceGrantNameKey) == (o2 as ResourceGrantNameKey);
		// Reached when o1 is null and o2 is not, or when o1 is neither known subclass.
		return false;
	}

	//!=
	public static bool operator !=(ResourceGrantKey o1, ResourceGrantKey o2)
	{
		return !(o1 == o2);
	}

	//Equals
	public override bool Equals(object obj)
	{
		return base.Equals (obj);
	}

	//GetHashCode
	public override int GetHashCode()
	{
		return base.GetHashCode ();
	}
}
}
