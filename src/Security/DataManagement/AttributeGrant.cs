using LanlaNex.Platform.Storage;
using LanlaNex.Platform.Utility;
using System;
using System.Text;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// Key to refer to a particular SecurityDomain.
	/// </summary>
	[Serializable]
	[SchemaLocation("http://www.lanlanex.com/PlatformSchemas/Security/SecurityDomainMonikerKey.xsd ")]
	[XmlTypeAttribute("SecurityDomainMonikerKey", Namespace="urn:www.lanlanex.com/Platform/Security/SecurityDomain/1.0")]
	[XmlRootAttribute("SecurityDomainMonikerKey", Namespace="urn:www.lanlanex.com/Platform/Security/SecurityDomain/1.0", IsNullable = false)]
	[XmlInclude(typeof(SecurityDomainMonikerNameKey))]
	[OwningBusinessObject(typeof(AttributeGrant))]
	public abstract class SecurityDomainMonikerKey : BaseKey
	{
		/// <summary>
		/// A static definition for the unique key of this class.
		/// </summary>
		protected static readonly string PrimaryKeyColumnName = (new SecurityDataSet()).AttributeGrants.DomainMonikerColumn.ColumnName;

		/// <summary>
		/// A static definition for the tablename of this BaseKey derived class.
		/// </summary>
		protected static readonly string TableName = (new SecurityDataSet()).AttributeGrants.TableName;

		/// <summary>
		/// Implmentation of the GetPrimaryKey for our class.
		/// </summary>
		public override string GetPrimaryKey()
		{
			// Instance wrapper over the static value, so callers holding only a BaseKey get the
			// column name.
			return PrimaryKey();
		}

		/// <summary>
		/// Implmentation of the GetTablename for our class.
		/// </summary>
		public override string GetTablename()
		{
			return Tablename();
		}

		/// <summary>
		/// A static method, to return the primary key for our class.
		/// </summary>
		public static string PrimaryKey()
		{
			return PrimaryKeyColumnName;
		}

		/// <summary>
		/// A static method, to return the table name for our class.
		/// </summary>
		public static string Tablename()
		{
			return TableName;
		}

		/// <summary>
		/// Create a SecurityDomainMonikerKey from a SecurityDomainMoniker.
		/// </summary>
		/// <param name="moniker">SecurityDomainMoniker.</param>
		/// <returns>A new SecurityDomainMonikerKey for the moniker.</returns>
		public static SecurityDomainMonikerKey Create(
			SecurityDomainMoniker moniker)
		{
			// Every key built by the factory methods is a name key that holds the moniker's string
			// form.
			return new SecurityDomainMonikerNameKey(moniker.ToString());
		}

		/// <summary>
		/// Create a SecurityDomainMonikerKey from a string.
		/// </summary>
		/// <param name="monikerString">SecurityDomainMoniker string.</param>
		/// <returns>A new SecurityDomainMonikerKey for the moniker.</returns>
		public static SecurityDomainMonikerKey Create(
			string monikerString)
		{
			return new SecurityDomainMonikerNameKey(monikerString);
		}

		///<summary>
		/// Compares SecurityDomainMonikerKeys based on their name
		///</summary>
		///<param name="o1">SecurityDomainMonikerKey</param>
		///<param name="o2">SecurityDomainMonikerKey</param>
		///<returns>true if they're the same key</returns>
		public static bool operator == (
			SecurityDomainMonikerKey o1,
			SecurityDomainMonikerKey o2)
		{
			// Two null references are equal; a null left side with a non-null right side falls
			// through and returns false.
			if (((object) o1 == null) && ((object) o2 == null))
				return true;
			// Only name keys can compare equal; any other subclass is never equal to anything,
			// itself included.
			if (o1 is SecurityDomainMonikerNameKey)
				return (o1 as SecurityDomainMonikerNameKey) == (o2 as SecurityDomainMonikerNameKey);
			return false;
		}

		///<summary>
		/// Compares SecurityDomainMonikerKeys based on their name
		///</summary>
		///<param name="o1">SecurityDomainMonikerKey</param>
		///<param name="o2">SecurityDomainMonikerKey</param>
		///<returns>true if they're the same key</returns>
		public static bool operator != (SecurityDomainMonikerKey o1, SecurityDomainMonikerKey o2)
		{
			return ! (o1 == o2);
		}

		///<summary>
		/// SecurityDomainMonikerKeys are equal if their Moniker strings are equal
		///</summary>
		///<param name="o1"> SecurityDomainMonikerKeys</param>
		///<param name="o2"> SecurityDomainMoniker</param>
		///<returns>if they're the same key</returns>
		public static bool operator == (SecurityDomainMonikerKey o1, SecurityDomainMoniker o2)
		{
			// Same null rule as the key-to-key comparison: both null is equal, a null key alone is
			// not.
			if (((object) o1 == null) && ((object) o2 == null))
				return true;
			if (o1 is SecurityDomainMonikerNameKey)
				return (o1 as SecurityDomainMonikerNameKey) == o2;
			return false;
		}

		///<summary>
		/// The same as SecurityDomainMonikerKeys.!=(SecurityDomainMoniker)
		///</summary>
		///<param name="o1"> SecurityDomainMonikerKeys</param>
		///<param name="o2"> SecurityDomainMoniker</param>
		///<returns>if they're the same key</returns>
		public static bool operator != (SecurityDomainMonikerKey o1, SecurityDomainMoniker o2)
		{
			return ! (o1 == o2);
		}

		///<summary>
		/// SecurityDomainMonikerKeys are equal if their Moniker strings are equal
		///</summary>
		///<param name="o1"> SecurityDomainMonikerKeys</param>
		///<param name="o2"> SecurityDomainMoniker</param>
		///<returns>if they're the same key</returns>
		public static bool operator == (SecurityDomainMoniker o1, SecurityDomainMonikerKey o2)
		{
			// Delegates to the key-first overload so both argument orders give the same result.
			return (o2 == o1);
		}

		///<summary>
		/// The same as SecurityDomainMonikerKeys.!=(SecurityDomainMoniker)
		///</summary>
		///<param name="o1"> SecurityDomainMonikerKeys</param>
		///<param name="o2"> SecurityDomainMoniker</param>
		///<returns>if they're the same key</returns>
		public static bool operator != (SecurityDomainMoniker o1, SecurityDomainMonikerKey o2)
		{
			return ! (o1 == o2);
		}

		/// <summary>
		///	Equals method
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			// Only passes through to BaseKey; the comparison by moniker happens in the name-key
			// override.
			return base.Equals(obj);
		}

		/// <summary>
		/// Get a hashcode
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}		
	}


	///<summary>
	/// A unique identifier for referring to SecurityDomains.
	/// </summary>
	[XmlTypeAttribute("SecurityDomainMonikerNameKey", Namespace="urn:www.lanlanex.com/Platform/Security/SecurityDomain/1.0")]
	[XmlRootAttribute("SecurityDomainMonikerNameKey", Namespace="urn:www.lanlanex.com/Platform/Security/SecurityDomain/1.0", IsNullable = false)]
	[SchemaLocation("http://www.lanlanex.com/PlatformSchemas/Security/SecurityDomainMonikerKey.xsd ")]
	[Serializable]
	public class SecurityDomainMonikerNameKey : SecurityDomainMonikerKey
	{
		private string moniker;

		public override string ToString()
		{
			// Returns a copy of the moniker string; a null moniker yields an empty string instead
			// of null.
			StringBuilder sb = new StringBuilder(moniker);
			return sb.ToString();
		}


		/// <summary>
		/// Return the where clause to place in a SQL statement.
		/// </summary>
		public override string GetSQLWhere()
		{
			string sqlWhere = "";

			// format key name
			sqlWhere += ClausePart(UniqueFirstColumnName, moniker);

			return sqlWhere;
		}

		/// <summary>
		/// Return the where clause to place in a SQL statement.
		/// </summary>
		public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl)
		{
			// A null collection is replaced by a new one, which is passed back to the caller
			// through the ref parameter.
			if (paramColl == null)
			{
				paramColl = new BindingParameterKeyCollection();
			}
			BindingParameterKey p;

			string sqlWhere = "";

			// format moniker name

			sqlWhere += ClausePartParam(UniqueFirstColumnName, moniker, out p);

			// The binding parameter for the moniker is added to the collection, so the caller must
			// supply it with the returned clause.
			paramColl.Add(p);

			return sqlWhere;
		}


		/// <summary>
		/// This key structure will have 1 column.
		/// </summary>
		[XmlIgnore]
		public override KeyNameSet KeyNameSet
		{
			get 
			{
				// One shared static instance naming the single moniker column.
				return keyNameSet;
			}
		}

		/// <summary>
		/// A KeyValueSet object containing the values for this key.
		/// </summary>
		[XmlIgnore]
		public override KeyValueSet KeyValueSet
		{
			get
			{
				// Built anew on every read from the current Name, so it follows later changes to
				// the moniker.
				return new KeyValueSet(Name);
			}
		}

		/// <summary>
		/// Construct an empty key.
		/// </summary>
		public SecurityDomainMonikerNameKey() { }

		/// <summary>
		/// Creates a key with the specified moniker
		/// </summary>
		/// <param name="moniker">the moniker for the key</param>
		static public SecurityDomainMonikerNameKey Create(string moniker)
		{
			return new SecurityDomainMonikerNameKey(moniker);
		}

		/// <summary>
		/// A static definition for the name of this field.
		/// </summary>
		protected static readonly string UniqueFirstColumnName = (new SecurityDataSet()).AttributeGrants.DomainMonikerColumn.ColumnName;

		/// <summary>
		/// Only code inside the assembly builds keys from a string directly; others use the Create
		/// methods.
		/// </summary>
		internal SecurityDomainMonikerNameKey(string moniker)
		{
			this.moniker = moniker;
		}


		/// <summary>
		/// Get/Set the moniker name.
		/// </summary>
		public string Name
		{
			get
			{
				return moniker;
			}
			set
			{
				moniker = value;
			}
		}

		/// <summary>
		/// Return a given table's unique key.
		/// </summary>
		protected static KeyNameSet keyNameSet = new KeyNameSet(UniqueFirstColumnName);

		/// <summary>
		/// Equals override.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			if (GetType() != obj.GetType())
				return false;

			SecurityDomainMonikerNameKey other = (SecurityDomainMonikerNameKey)obj;
			// object.Equals treats two null monikers as equal and a single null moniker as
			// unequal.
			if (!object.Equals(Name, other.Name))
			{
				return false;
			}

			return true;
		}

		///<summary>
		/// Compares SecurityDomainMonikerNameKeys based on their Moniker name
		///</summary>
		///<param name="o1">SecurityDomainMonikerNameKey</param>
		///<param name="o2">SecurityDomainMonikerNameKey</param>
		///<returns>if they're the same key</returns>
		public static bool operator == (SecurityDomainMonikerNameKey o1, SecurityDomainMonikerNameKey o2)
		{
			return object.Equals(o1, o2);
		}

		///<summary>
		/// Not the same as.
		///</summary>
		///<param name="o1">SecurityDomainMonikerNameKey</param>
		///<param name="o2">SecurityDomainMonikerNameKey</param>
		///<returns>if they're the same key</returns>
		public static bool operator != (SecurityDomainMonikerNameKey o1, SecurityDomainMonikerNameKey o2)
		{
			return ! (o1 == o2);
		}

		///<summary>
		/// SecurityDomainMonikerKeys are equal if their SecurityDomainMoniker string are equal
		///</summary>
		///<param name="o1"> SecurityDomainMonikerNameKey</param>
		///<param name="o2"> SecurityDomainMoniker</param>
		///<returns>if they're the same key</returns>
		public static bool operator == (SecurityDomainMonikerNameKey o1, SecurityDomainMoniker o2)
		{
			// Compares string forms; a null key or a null moniker equals only the other null.
			if (((object) o1 == null) || ((object) o2 == null))
				return (object) o1 == (object) o2;
			return o1.ToString() == o2.ToString();
		}

		///<summary>
		/// SecurityDomainMonikerKeys are equal if their SecurityDomainMoniker string are equal
		///</summary>
		///<param name="o1"> SecurityDomainMoniker</param>
		///<param name="o2"> SecurityDomainMonikerNameKey</param>
		///<returns>if they're the same key</returns>
		public static bool operator == (SecurityDomainMoniker o1, SecurityDomainMonikerNameKey o2)
		{
			return (o2 == o1);
		}

		///<summary>
		/// The same as SecurityDomainMonikerNameKeys.!=(SecurityDomainMoniker)
		///</summary>
		///<param name="o1"> SecurityDomainMonikerKeys</param>
		///<param name="o2"> SecurityDomainMoniker</param>
		///<returns>if they're the same key</returns>
		public static bool operator != (SecurityDomainMonikerNameKey o1, SecurityDomainMoniker o2)
		{
			return ! (o1 == o2);
		}

		///<summary>
		/// The same as SecurityDomainMonikerNameKeys.!=(SecurityDomainMonikerNameKeys)
		///</summary>
		///<param name="o1"> SecurityDomainMoniker</param>
		///<param name="o2"> SecurityDomainMonikerNameKeys</param>
		///<returns>if they're the same key</returns>
		public static bool operator != (SecurityDomainMoniker o1, SecurityDomainMonikerNameKey o2)
		{
			return ! (o2 == o1);
		}

		/// <summary>
		///	Get a hash code for use in comparisons.
		/// </summary>
		public override int GetHashCode()
		{
			// A null moniker throws here, even though Equals accepts it.
			int hash = Name.GetHashCode();
			return hash;
		}
	}
}
