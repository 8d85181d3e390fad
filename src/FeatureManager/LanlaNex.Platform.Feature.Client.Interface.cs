/*
 * Identifies a feature record either by its Guid primary key or by its unique name, and turns that
 * identity into SQL where text, bound parameters and key name and value sets for the storage
 * layer's BaseKey contract. FeatureKey.Create picks the concrete key from the argument type. The
 * abstract base reads the table and primary-key column names once from a new FeatureDataSet. Each
 * subclass keeps a static key name set built when its type initializes. The base equality operator
 * routes to the subclass operators, so an id key and a name key never compare equal.
 */
using LanlaNex.Platform.FeatureManager;
using System;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using LanlaNex.Platform.Storage;
using LanlaNex.Platform.Utility;
using System.Collections;
using NDB=System.Collections.Specialized.NameValueCollection;
using LanlaNex.Platform.Security.DataManagement;


namespace LanlaNex.Platform.FeatureManager
{
	/// <summary>
	/// This is a unique identifier for a featurekey object.
	/// </summary>
	[Serializable()]
	#region XmlMetaData
	[XmlTypeAttribute(TypeName="FeatureKey",Namespace="urn:www.lanlanex.com/Platform/Feature/1.0")]
	[XmlRootAttribute("FeatureKey",Namespace="urn:www.lanlanex.com/Platform/Feature/1.0",IsNullable=false)]
	[OwningBusinessObjectAttribute(typeof(Feature))]
	[SchemaLocationAttribute("http://www.lanlanex.com/PlatformSchemas/Features/FeatureKey.xsd ")]
	[XmlInclude(typeof(FeatureIdKey))]
    [XmlInclude(typeof(FeatureNameKey))]
	#endregion XmlMetaData
	public abstract class FeatureKey : BaseKey
	{
		protected FeatureKey(){}
		/// <summary>
		/// Read once when the type initializes, from a FeatureDataSet built only for this lookup,
		/// so the names always match the generated schema; the subclasses and the static PrimaryKey
		/// and Tablename accessors return these values.
		/// </summary>
		protected static readonly string TableName = new FeatureDataSet().Feature.TableName;
		protected static readonly string PrimaryKeyColumnName = new FeatureDataSet().Feature.FeatureIdColumn.ColumnName;
		/// <summary>
		/// The instance overrides only forward to the static accessors, so code holding a BaseKey
		/// and code with only the type name get the same table and column.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]					
		public override string GetPrimaryKey()
		{
			return PrimaryKey();
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]					
		public override string GetTablename()
		{
			return Tablename();
		}
		[EditorBrowsable(EditorBrowsableState.Never)]					
		public static string PrimaryKey()
		{
			return PrimaryKeyColumnName;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]					
		public static string Tablename()
		{
			return TableName;
		}

        /// <summary>
        /// A string always yields a name key and a Guid an id key; the name still goes through the
        /// name key's constructor check.
        /// </summary>
        public static FeatureKey Create(string key)
        {
            return new FeatureNameKey(key);
        }
		
		public static FeatureKey Create(Guid id)
		{
			return new FeatureIdKey(id);
		}
        
		/// <summary>
		/// Two nulls are equal. Otherwise the left operand's kind decides: with an id key on the
		/// left, a right operand that is a name key or null casts to null and compares unequal. A
		/// null left operand with a non-null right one passes neither type test and yields false.
		/// </summary>
		public static bool operator ==(FeatureKey o1, FeatureKey o2)
		{
			// If both are null, return true.
			if (((object)o1 == null) && ((object)o2 == null))
			{
				return true;
			}
            if (o1 is FeatureIdKey)
            {
                return (o1 as FeatureIdKey == o2 as FeatureIdKey);
            }

			return (o1 is FeatureNameKey) && (o1 as FeatureNameKey == o2 as FeatureNameKey);
		}
		
		public static bool operator !=(FeatureKey o1, FeatureKey o2)
		{
			return !(o1 == o2);
		}
		/// <summary>
		/// Defers to BaseKey; both concrete subclasses override Equals and GetHashCode themselves.
		/// </summary>
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}
	/// <summary>
	/// This is a unique identifier for a featureKey.
	/// </summary>
	[Serializable()]
	#region XmlMetaData
	[XmlRootAttribute("FeatureIdKey",Namespace="urn:www.lanlanex.com/Platform/Feature/1.0",IsNullable=false)]
	[XmlTypeAttribute(TypeName="FeatureIdKey",Namespace="urn:www.lanlanex.com/Platform/Feature/1.0")]
	[SchemaLocationAttribute("http://www.lanlanex.com/PlatformSchemas/Features/FeatureKey.xsd ")]
	#endregion XmlMetaData
	public class FeatureIdKey : FeatureKey
	{
		private Guid id;
		/// <summary>
		/// Built once per type from the primary-key column name and returned by every instance
		/// through KeyNameSet.
		/// </summary>
		private static KeyNameSet keyNameSet = GetKeyNameSet(PrimaryKey());
		public FeatureIdKey()
		{}
		
		[EditorBrowsable(EditorBrowsableState.Never)]					
		public override string GetSQLWhere()
		{
			return ClausePart(PrimaryKey(), id);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]					
		public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl)
		{	
			// The parameter is appended to the caller's collection only when ClausePartParam
			// produced one, and the collection is created only in that case, so a null collection
			// stays null when nothing was bound.
			BindingParameterKey bindingParameterKey = null;
			string whereClause = ClausePartParam(PrimaryKey(), id, out bindingParameterKey);
			if (bindingParameterKey!=null)
			{
				if (paramColl == null)
				{
					paramColl = new BindingParameterKeyCollection();
				}				    
				paramColl.Add(bindingParameterKey);
			}
			return whereClause;
		}
		#region XmlMetaData
		[XmlIgnore()]
		#endregion XmlMetaData
		
		[EditorBrowsable(EditorBrowsableState.Never)]					
		public override KeyNameSet KeyNameSet
		{
			get{return keyNameSet;}
		}
		#region XmlMetaData
		[XmlIgnore()]
		#endregion XmlMetaData
		
		[EditorBrowsable(EditorBrowsableState.Never)]					
		public override KeyValueSet KeyValueSet
		{
			get
			{
				// One value, the Guid's string form, lining up with the single primary-key name in
				// keyNameSet.
				return new KeyValueSet(id.ToString());
			}
		}
		/// <summary>
		/// Internal, so outside code reaches it through FeatureKey.Create; the public parameterless
		/// constructor and Id setter let XmlSerializer rebuild the key from its Id attribute.
		/// </summary>
		internal FeatureIdKey(Guid id)
		{
			this.id = id;
		}
		#region XmlMetaData
		[XmlAttribute]
		#endregion XmlMetaData
		public Guid Id
		{
			get{return id;}
			set{id = value;}
		}
		
		public static implicit operator Guid(FeatureIdKey o)
		{
			return o.id;
		}
		public override string ToString()
		{	return id.ToString();
		}
		/// <summary>
		/// Requires the exact same runtime type, then compares Guids; GetHashCode hashes the same
		/// Guid, so equal keys hash alike.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			if (GetType() != obj.GetType())
			{
				return false;
			}
			FeatureIdKey co = (FeatureIdKey) obj;
			if (! Id.Equals(co.Id))
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Object.Equals treats two nulls as equal and one null as unequal, and otherwise calls the
		/// Equals override.
		/// </summary>
		public static bool operator==(FeatureIdKey o1, FeatureIdKey o2)
		{
			return (Object.Equals(o1,o2));
		}
		
		public static bool operator!=(FeatureIdKey o1, FeatureIdKey o2)
		{
			return !(o1==o2);
		}
		public override int GetHashCode()
		{
			return Id.GetHashCode();
		}
	}
    /// <summary>
	/// This is a unique identifier for a Feature.
	/// </summary>
	[Serializable()]
	#region XmlMetaData
	[XmlTypeAttribute(TypeName="FeatureNameKey",Namespace="urn:www.lanlanex.com/Platform/Feature/1.0")]
	[XmlRootAttribute("FeatureNameKey",Namespace="urn:www.lanlanex.com/Platform/Feature/1.0",IsNullable=false)]
	[SchemaLocationAttribute("http://www.lanlanex.com/PlatformSchemas/Features/FeatureKey.xsd ")]
	#endregion XmlMetaData
	public class FeatureNameKey : FeatureKey
	{
		protected static KeyNameSet keyNameSet;
		protected static readonly string UniqueFirstColumnName;
		private string key1;
		static FeatureNameKey()
		{
			// The column used for name lookups is taken from the dataset's NameColumn. Both
			// the where clauses and the key name set use it.
			UniqueFirstColumnName = new FeatureDataSet().Feature.NameColumn.ToString();
			
			// The list holds a single name set, so the two loops below copy that set's names into
			// a flat array; any further set added to the list would be appended after it.
			ArrayList arrayList = new ArrayList();
			// Add in the unique key.
			arrayList.Add(GetKeyNameSet(UniqueFirstColumnName));
			// The total name count across all sets sizes the array before the copy.
			int length = 0;
			
			foreach (KeyNameSet keyNames in arrayList)
			{
				length += keyNames.Length;
			}
			string[] keys = new string[length];
			int i = 0;
			
			foreach (KeyNameSet keyNames in arrayList)
			{
				foreach (string key in keyNames.KeyNames)
				{
					keys[i] = key;
					i++;
				}
			}
			
			keyNameSet = new KeyNameSet(keys);
		}
        public override string ToString()
		{
			StringBuilder keyList = new StringBuilder();
            keyList.Append(key1.ToString());

			return keyList.ToString();
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]					
		public override string GetSQLWhere()
		{
			string where = "";
			where += ClausePart(FeatureNameKey.UniqueFirstColumnName, key1);
			return(where);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]					
		public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl)
		{	
			// Unlike the id key, the collection is created even when no parameter results, so the
			// caller always gets a non-null collection back.
			if (paramColl == null)
			{
				paramColl = new BindingParameterKeyCollection();
			}
			string where = "";
			BindingParameterKey bindingParameterKey;
			where += ClausePartParam(FeatureNameKey.UniqueFirstColumnName, key1, out bindingParameterKey);
			if (bindingParameterKey!=null)
			{
				paramColl.Add(bindingParameterKey);
			}
			return(where);
		}
		#region XmlMetaData
		[XmlIgnore()]
		#endregion XmlMetaData
		
		[EditorBrowsable(EditorBrowsableState.Never)]					
		public override KeyNameSet KeyNameSet
		{
			get{return keyNameSet;}
		}
		#region XmlMetaData
		[XmlIgnore()]
		#endregion XmlMetaData
		
		[EditorBrowsable(EditorBrowsableState.Never)]					
		public override KeyValueSet KeyValueSet
		{
			get
			{
				// The array is sized to the name set, but only the first slot receives the name,
				// so the name set must have at least one entry.
				string[] keyValueSet = new string[KeyNameSet.Length];
				keyValueSet[0] = key1.ToString();
				return new KeyValueSet(keyValueSet);
			}
		}
		public FeatureNameKey(){}
		/// <summary>
		/// The key passes ParameterValidator.VerifyString before it is stored; the parameterless
		/// constructor and the Name setter skip that check.
		/// </summary>
		internal FeatureNameKey(string  key)
		{
	        ParameterValidator.VerifyString (key);
			key1 = key;
		}

		public static implicit operator string (FeatureNameKey o)
		{
			return o.key1;
		}
		
		[XmlAttribute]
		public string Name
		{
			get{return key1;}
			set{key1 = value;}
		}
		/// <summary>
		/// Names are compared with Object.Equals, so two keys whose names are both null are equal;
		/// the runtime types must match exactly.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			if (GetType() != obj.GetType())
			{
				return false;
			}
			FeatureNameKey co = (FeatureNameKey) obj;
			if (! Object.Equals(Name,co.Name))
			{
				return false;
			}
			return true;
			}
		
		public static bool operator==(FeatureNameKey o1, FeatureNameKey o2)
		{
			return (Object.Equals(o1,o2));
		}
        
		public static bool operator!=(FeatureNameKey o1, FeatureNameKey o2)
		{
			return !(o1==o2);
		}
		public override int GetHashCode()
		{
			int code = Name.GetHashCode();
			return code;
		}
	}
}
