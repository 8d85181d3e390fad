/*
 * Identifies a security group by its name and turns that name into SQL WHERE text, bound
 * parameters, and key name/value sets for the shared key machinery. The static constructor runs
 * once per type. It flattens the name sets for the Groups name column into a single KeyNameSet
 * that every instance shares. Each instance holds one string, exposed as Name for XML
 * serialization. Equality, hashing and string conversion all compare or return that string.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.Data.SqlTypes;
using System.Collections;
using System.ComponentModel;
using LanlaNex.Platform;
using LanlaNex.Platform.Storage;
using LanlaNex.Platform.Security;
using LanlaNex.Platform.Security.DataManagement;
using LanlaNex.Platform.Utility;

namespace LanlaNex.Platform.Security.DataManagement
{
//<summary>
//The GroupNameKey is a strongly-typed key which identifies a group by its name.
//</summary>
[XmlType("GroupNameKey", Namespace="urn:www.lanlanex.com/Platform/Security/Group/1.0")]
[XmlRoot("GroupNameKey", Namespace="urn:www.lanlanex.com/Platform/Security/Group/1.0", IsNullable=false)]
[SchemaLocationAttribute("http://www.lanlanex.com/PlatformSchemas/Security/GroupKey.xsd ")]
[Serializable]
public class GroupNameKey : GroupKey
{
	//attribute declarations
	protected new static KeyNameSet keyNameSet;
	/// <summary>
	/// C# runs static field initializers before the static constructor body, so this column name is
	/// already set when the constructor below reads it.
	/// </summary>
	protected static readonly string UniqueFirstColumnName = new SecurityDataSet().Groups.NameColumn.ToString();
	private string key1;

	//static constructor
	[EditorBrowsable(EditorBrowsableState.Never)]
	static GroupNameKey()
	{
		// The sets are gathered in a list, counted, then copied into one flat array. With the
		// single set added here, the result holds exactly that set's names in order.
		ArrayList keyNameSets = new ArrayList();
		keyNameSets.Add(GetKeyNameSet(UniqueFirstColumnName));

		int count = 0;
		foreach(KeyNameSet knSet in keyNameSets)
		{
			count += knSet.Length;
		}

		string[] keyNames = new string[count];
		int index = 0;
		foreach(KeyNameSet knSet in keyNameSets)
		{
			foreach(string knameString in knSet.KeyNames)
			{
				keyNames[index++] = knameString;
			}
		}

		keyNameSet = new KeyNameSet(keyNames);
	}

	//ToString
	override public string ToString()
	{
		// Name must be set first: after the parameterless constructor key1 is null, and calling
		// ToString on it throws NullReferenceException.
		StringBuilder sb = new StringBuilder(key1.ToString()
		);
		return sb.ToString();
	}

	//GetSQLWhere
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override string GetSQLWhere()
	{
		string clause = "";
		clause += ClausePart(UniqueFirstColumnName, key1);
		return clause;
	}

	//GetSQLWhereParams
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl)
	{
		// A null collection passed by ref is replaced with a new one, so the caller always gets a
		// non-null collection back.
		if (paramColl == null)
		{
			paramColl = new BindingParameterKeyCollection();
		}

		string clause = "";
		BindingParameterKey param = new BindingParameterKey();
		clause += ClausePartParam(UniqueFirstColumnName, key1, out param);
		// Only a parameter actually produced by ClausePartParam is added to the collection.
		if (param != null)
		{
			paramColl.Add(param);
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
			// The array is sized from the shared name set, and only slot 0 is filled, so values
			// line up with names by position.
			string[] values = new string[KeyNameSet.Length];
			values[0] = key1.ToString();
			return new KeyValueSet(values);
		}
	}

	//constructor
	public GroupNameKey()
	{
	}

	//constructor
	internal GroupNameKey(string key) 
	{
		// Keys built through Create-style internal paths are validated here. XML deserialization
		// instead uses the public constructor and the Name setter.
		LanlaNex.Platform.Utility.ParameterValidator.VerifyString(key);
		key1 = key;
	}

	//conversion operator
	public static implicit operator string(GroupNameKey o)
	{
		// Dereferences o, so converting a null key throws NullReferenceException.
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
		// An exact runtime type match is required, so an instance of a derived class never equals
		// a base instance.
		if (GetType() != obj.GetType()) return false;
		GroupNameKey other = (GroupNameKey)obj;

		// object.Equals treats two null names as equal.
		if (!(object.Equals(Name, other.Name))) return false;
		return true;
	}

	//==
	public static bool operator ==(GroupNameKey o1, GroupNameKey o2)
	{
		// object.Equals returns true when both sides are null and false when only one is, then
		// falls through to the virtual Equals above.
		return object.Equals(o1, o2);
	}

	//!=
	public static bool operator !=(GroupNameKey o1, GroupNameKey o2)
	{
		return !(o1 == o2);
	}

	//GetHashCode
	public override int GetHashCode()
	{
		// Throws when Name is null.
		int hashCode = Name.GetHashCode();
		return hashCode;
	}
}
}
