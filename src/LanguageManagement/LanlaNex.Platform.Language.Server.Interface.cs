/*
 * Defines keys for two tables of the language data set, languages and language sort groups, each
 * as an abstract key with a single Guid-based subclass. Each abstract key reads its table and
 * primary-key column names once from a new LanguageDataSet and offers Create(Guid) to build the id
 * key. The id keys use BaseKey helpers to produce SQL where text, optional binding parameters and
 * one-entry key name and value sets, and they compare by exact runtime type and Guid. The abstract
 * equality operators hand off to the id-key operators, so a non-null left operand that is not the
 * id subclass always yields false.
 */
using System;
using System.ComponentModel;
using LanlaNex.Platform.Storage;
using System.Xml.Serialization;
using LanlaNex.Platform.Utility;
using System.Collections.Specialized;
using LanlaNex.Platform.FeatureManager;
using System.Xml.Schema;
using NDB=System.Collections.Specialized.NameValueCollection;
using LanlaNex.Platform.Security.DataManagement;
using LanlaNex.Platform.LanguageManagement;

namespace LanlaNex.Platform.LanguageManagement
{
	/// <summary>
	/// The unique identifier of the language table.
	/// </summary>
	[Serializable()]
	#region XmlMetaData
	[XmlTypeAttribute(TypeName="LanguageKey",Namespace="urn:www.lanlanex.com/Platform/Language/1.0")]
	[XmlInclude(typeof(LanguageIdKey))]
	[XmlRootAttribute("LanguageKey",Namespace="urn:www.lanlanex.com/Platform/Language/1.0",IsNullable=false)]
	[SchemaLocation("NoUrl ")]
	#endregion XmlMetaData
	public abstract class LanguageKey : BaseKey
	{
		protected LanguageKey()
		{
		}
		/// <summary>
		/// Evaluated once when the type initializes; a separate LanguageDataSet is built for each
		/// of the two names.
		/// </summary>
		protected static readonly string TableName = new LanguageDataSet().Language.TableName;
		protected static readonly string PrimaryKeyColumnName = new LanguageDataSet().Language.LanguageIdColumn.ColumnName;
		/// <summary>
		/// Instance forms of the static accessors, so a BaseKey reference reports the same table
		/// and column as LanguageKey.Tablename and PrimaryKey.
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
		/// The only factory here; the id key's Guid constructor is internal, so outside code builds
		/// the key through this method or through the public parameterless constructor and Id
		/// setter.
		/// </summary>
		public static LanguageKey Create(Guid id)
		{
			return new LanguageIdKey(id);
		}
        
		/// <summary>
		/// Both null is equal; otherwise only an id key on the left can match, and the id-key
		/// operator decides, so a null left operand with a non-null right one gives false.
		/// </summary>
		public static bool operator ==(LanguageKey o1, LanguageKey o2)
		{
			// If both are null, return true.
			if (((object)o1 == null) && ((object)o2 == null))
			{
				return true;
			}
			return (o1 is LanguageIdKey) && (o1 as LanguageIdKey == o2 as LanguageIdKey);
		}
		
		public static bool operator !=(LanguageKey o1, LanguageKey o2)
		{
			return !(o1 == o2);
		}
		/// <summary>
		/// Left to BaseKey; LanguageIdKey replaces both with Guid-based versions.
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
	/// An instance of a LanguageKey .
	/// </summary>
	[Serializable()]
	#region XmlMetaData
	[XmlRootAttribute("LanguageIdKey",Namespace="urn:www.lanlanex.com/Platform/Language/1.0",IsNullable=false)]
	[XmlTypeAttribute(TypeName="LanguageIdKey",Namespace="urn:www.lanlanex.com/Platform/Language/1.0")]
	[SchemaLocation("NoUrl ")]
	#endregion XmlMetaData
	public class LanguageIdKey : LanguageKey
	{
		private Guid id;
		/// <summary>
		/// Shared by all instances and computed from the primary-key column name when the type
		/// initializes.
		/// </summary>
		private static KeyNameSet keyNameSet = GetKeyNameSet(PrimaryKey());
		public LanguageIdKey()
		{}
		
		[EditorBrowsable(EditorBrowsableState.Never)]					
		public override string GetSQLWhere()
		{
			return ClausePart(PrimaryKey(), id);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]					
		public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl)
		{	
			// ClausePartParam may or may not produce a parameter; the collection is created only
			// when there is one to add, and the parameter is appended to whatever the caller
			// already passed in.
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
				// The single value lines up with the single primary-key name in keyNameSet.
				return new KeyValueSet(id.ToString());
			}
		}
		internal LanguageIdKey(Guid id)
		{
			this.id = id;
		}
		#region XmlMetaData
		/// <summary>
		/// Id travels as an XML attribute; together with the public parameterless constructor and
		/// the setter, this lets XmlSerializer rebuild the key.
		/// </summary>
		[XmlAttribute]
		#endregion XmlMetaData
		public Guid Id
		{
			get{return id;}
			set{id = value;}
		}
		
		public static implicit operator Guid(LanguageIdKey o)
		{
			return o.id;
		}
		public override string ToString()
		{	return id.ToString();
		}
		/// <summary>
		/// Needs the exact runtime type and an equal Guid, so an instance of a derived type holding
		/// the same Guid is not equal; GetHashCode uses the same Guid, keeping the two consistent.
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
			LanguageIdKey co = (LanguageIdKey) obj;
			if (! Id.Equals(co.Id))
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Object.Equals returns true for two nulls and false for one null, and otherwise calls the
		/// Equals override.
		/// </summary>
		public static bool operator==(LanguageIdKey o1, LanguageIdKey o2)
		{
			return (Object.Equals(o1,o2));
		}
		
		public static bool operator!=(LanguageIdKey o1, LanguageIdKey o2)
		{
			return !(o1==o2);
		}
		public override int GetHashCode()
		{
			return Id.GetHashCode();
		}
	}
	/// <summary>
	/// The unique identifier of the sortgroup table.
	/// </summary>
	[Serializable()]
	#region XmlMetaData
	[XmlTypeAttribute(TypeName="LanguageSortGroupKey",Namespace="urn:www.lanlanex.com/Platform/Language/1.0")]
	[XmlInclude(typeof(LanguageSortGroupIdKey))]
	[XmlRootAttribute("LanguageSortGroupKey",Namespace="urn:www.lanlanex.com/Platform/Language/1.0",IsNullable=false)]
	[SchemaLocation("NoUrl ")]
	#endregion XmlMetaData
	public abstract class LanguageSortGroupKey : BaseKey
	{
		protected LanguageSortGroupKey()
		{
		}
		/// <summary>
		/// The same once-only lookup as LanguageKey, but against the LanguageSortGroup table of the
		/// data set.
		/// </summary>
		protected static readonly string TableName = new LanguageDataSet().LanguageSortGroup.TableName;
		protected static readonly string PrimaryKeyColumnName = new LanguageDataSet().LanguageSortGroup.LanguageSortGroupIdColumn.ColumnName;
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
            
		public static LanguageSortGroupKey Create(Guid id)
		{
			return new LanguageSortGroupIdKey(id);
		}
        
		/// <summary>
		/// Mirrors LanguageKey's operator: both null is true, and any left operand that is not a
		/// sort group id key gives false.
		/// </summary>
		public static bool operator ==(LanguageSortGroupKey o1, LanguageSortGroupKey o2)
		{
			// If both are null, return true.
			if (((object)o1 == null) && ((object)o2 == null))
			{
				return true;
			}
			return (o1 is LanguageSortGroupIdKey) && (o1 as LanguageSortGroupIdKey == o2 as LanguageSortGroupIdKey);
		}
		
		public static bool operator !=(LanguageSortGroupKey o1, LanguageSortGroupKey o2)
		{
			return !(o1 == o2);
		}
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
	/// An instance of a LanguageSortGroupKey .
	/// </summary>
	[Serializable()]
	#region XmlMetaData
	[XmlTypeAttribute(TypeName="LanguageSortGroupIdKey",Namespace="urn:www.lanlanex.com/Platform/Language/1.0")]
	[SchemaLocation("NoUrl ")]
	[XmlRootAttribute("LanguageSortGroupIdKey",Namespace="urn:www.lanlanex.com/Platform/Language/1.0",IsNullable=false)]
	#endregion XmlMetaData
	public class LanguageSortGroupIdKey : LanguageSortGroupKey
	{
		private Guid id;
		/// <summary>
		/// Key name set for the sort group primary key, built once for the type and shared by all
		/// instances.
		/// </summary>
		private static KeyNameSet keyNameSet = GetKeyNameSet(PrimaryKey());
		public LanguageSortGroupIdKey()
		{}
		
		[EditorBrowsable(EditorBrowsableState.Never)]					
		public override string GetSQLWhere()
		{
			return ClausePart(PrimaryKey(), id);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]					
		public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl)
		{	
			// The same collection handling as LanguageIdKey: nothing is created or added unless a
			// binding parameter comes back.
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
				return new KeyValueSet(id.ToString());
			}
		}
		/// <summary>
		/// Internal; other assemblies reach it through LanguageSortGroupKey.Create.
		/// </summary>
		internal LanguageSortGroupIdKey(Guid id)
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
		
		/// <summary>
		/// Reads the Guid field directly, so converting a null key throws NullReferenceException.
		/// </summary>
		public static implicit operator Guid(LanguageSortGroupIdKey o)
		{
			return o.id;
		}
		public override string ToString()
		{	return id.ToString();
		}
		/// <summary>
		/// Equality needs the same runtime type and the same Guid; GetHashCode hashes that Guid, so
		/// equal keys hash alike.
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
			LanguageSortGroupIdKey co = (LanguageSortGroupIdKey) obj;
			if (! Id.Equals(co.Id))
			{
				return false;
			}
			return true;
		}
		
		public static bool operator==(LanguageSortGroupIdKey o1, LanguageSortGroupIdKey o2)
		{
			return (Object.Equals(o1,o2));
		}
		
		public static bool operator!=(LanguageSortGroupIdKey o1, LanguageSortGroupIdKey o2)
		{
			return !(o1==o2);
		}
		public override int GetHashCode()
		{
			return Id.GetHashCode();
		}
	}
}
