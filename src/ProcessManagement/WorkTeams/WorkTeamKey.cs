namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
	using System;
	using System.Text;
	using System.Xml.Serialization;
	using System.Collections;
	using LanlaNex.Platform.Utility;
	using LanlaNex.Platform.Storage;
	
	#region WorkTeamKey
	
    /// <summary>
	/// The various key types that can be used to load a <see cref="WorkTeam"/>.
	/// </summary>
	[Serializable]
	[XmlRoot( "WorkTeamKey", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeam/1.0", IsNullable=false)]
	[XmlType("WorkTeamKey", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeam/1.0")]
	
	/// <summary>
	/// This attribute is used to control where a schema must be written to disk.  This keeps
	/// the schema locations consistent. 
	/// </summary>
	[SchemaLocationAttribute("http://www.lanlanex.com/PlatformSchemas/ProcessManagement/WorkTeamKey.xsd ")]
	
	/// <summary>
	/// This attribute is used to identify the business object associated with this
	/// key. This allows double-dereferencing links to be implemented in a completely
	/// generic manner.
	/// </summary>
	[OwningBusinessObjectAttribute( typeof(WorkTeam))]	
	
	[XmlInclude(typeof(WorkTeamIdKey))]
	[XmlInclude(typeof(WorkTeamNameKey))]	
	
	
	public abstract class WorkTeamKey : BaseKey
	{
    
        /// <summary>
		/// See <see cref="BaseGeneratedKey.GetPrimaryKey" />. 
		/// </summary>	
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
        public override string GetPrimaryKey()
		{
            return PrimaryKey();
        }

		

		/// <summary>
		/// See <see cref="BaseGeneratedKey.GetTablename" />. 
		/// </summary>	
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
		public override string GetTablename()
		{
			return Tablename();
		}

		
		/// <summary>
		/// <see cref="BaseGeneratedKey.PrimaryKeyName"/>.
		/// </summary>
		/// <returns>The primary key column name.</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
		public static string PrimaryKey()
		{
			return PrimaryKeyColumnName;
		}
	
		
		/// <summary>
		/// <see cref="BaseGeneratedKey.TableName"/>.
		/// </summary>
		/// <returns>The table name that the primary key belongs to.</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
		public static string Tablename()
		{
			return TableName;
		}

		
		#region Factories

		/// <summary>
	    /// Creates a <see cref="WorkTeamNameKey"/>
	    /// </summary>
	    /// <param name="key">The key key</param>
       /// <exception cref="ArgumentNullException"><paramref name="key"/> is a  is <see langword="null"/> reference (<b>Nothing</b> in Visual Basic).</exception>
       /// <exception cref="ArgumentException"><paramref name="key"/> is an empty string.</exception>
	    public static WorkTeamKey Create(string key)
		{
			return new WorkTeamNameKey(key);
		}
		
		/// <summary>
	    /// Creates a <see cref="WorkTeamIdKey"/>
	    /// </summary>
	    /// <param name="id">The id key</param>
	    public static WorkTeamKey Create(Guid id)
		{
	        return new WorkTeamIdKey(id);
		}

		#endregion Factories

	
		#region Operators
		
		/// <summary>
		/// Equality for two keys. Fails due to type mismatch return false.
		/// </summary>
		/// <param name="o1">Lhs of operation</param>
		/// <param name="o2">Rhs of operation</param>
		/// <returns>True if passes equality false otherwise</returns>
		public static bool operator ==(WorkTeamKey o1, WorkTeamKey o2)
		{
			// check for nulls
            if (((object)o1 == null) && ((object)o2 == null))
            {
                // Both sides being null counts as a match, so a missing key equals a missing key.
                return true;
            }

            // Dispatch is on the left operand's runtime type only; the right operand is cast with
            // "as", so a right operand of another key type becomes null and the typed comparison
            // returns false.
            if ((object)o1 is WorkTeamIdKey)
            {
                // Comparing as WorkTeamIdKey reaches the typed operator, which defers to
                // Object.Equals and from there to the exact-type Equals override.
                return (o1 as WorkTeamIdKey == o2 as WorkTeamIdKey);
            }
            else if ((object)o1 is WorkTeamNameKey)
            {
                return (o1 as WorkTeamNameKey == o2 as WorkTeamNameKey);
            }
			

			// unknown key type
			return false;
		}

		/// <summary>
		/// Inequality for two keys. Fails due to type mismatch return true.
		/// </summary>
		/// <param name="o1">Lhs of operation</param>
		/// <param name="o2">Rhs of operation</param>
		/// <returns>True if passes inequality false otherwise</returns>
		public static bool operator !=(WorkTeamKey o1, WorkTeamKey o2)
		{
			// Inequality is always the exact negation of the base-typed equality, including the
			// mixed-type and one-null cases.
			return !(o1 == o2);
		}

		/// <summary>
		/// Overloaded operator == for the more complex <see cref="WorkTeam"/>.
		/// </summary>
		/// <param name="o1">The <see cref="WorkTeamKey"/>.</param>
		/// <param name="o2">The <see cref="WorkTeam"/>.</param>
		/// <returns>True if equal.</returns>
		public static bool operator ==(WorkTeamKey o1, WorkTeam o2)
		{
			// are both null
			if ((object)o1 == null && o2 == null)
				return true;

            // When the left key is null and the record is not, neither branch is taken and the
            // result is false.
            if ((object)o1 is WorkTeamIdKey)
            {
                // This resolves to the WorkTeamIdKey-to-WorkTeam operator, which reads the
                // record's own id key, so a null record here is dereferenced there.
                return (o1 as WorkTeamIdKey == o2);
            }
            else if ((object)o1 is WorkTeamNameKey)
            {
                return (o1 as WorkTeamNameKey == o2);
            }
            return false;
		}

		/// <summary>
		/// Overloaded operator != for the more complex <see cref="WorkTeam"/>.
		/// </summary>
		/// <param name="o1">The <see cref="WorkTeamKey"/>.</param>
		/// <param name="o2">The <see cref="WorkTeam"/>.</param>
		/// <returns>True if equal.</returns>
		public static bool operator !=(WorkTeamKey o1, WorkTeam o2)
		{
			return !(o1 == o2);
		}

		/// <summary>
		/// Overloaded operator == for the more complex <see cref="WorkTeam"/>.
		/// </summary>
		/// <param name="o1">The <see cref="WorkTeam"/>.</param>
		/// <param name="o2">The <see cref="WorkTeamKey"/>.</param>
		/// <returns>True if equal.</returns>
		public static bool operator ==(WorkTeam o1, WorkTeamKey o2)
		{
			// Delegates with the operands swapped so that the key-on-the-left overload holds the
			// only comparison logic.
			return o2 == o1;
		}

		/// <summary>
		/// Overloaded operator != for the more complex <see cref="WorkTeam"/>.
		/// </summary>
		/// <param name="o1">The <see cref="WorkTeam"/>.</param>
		/// <param name="o2">The <see cref="WorkTeamKey"/>.</param>
		/// <returns>True if equal.</returns>
		public static bool operator !=(WorkTeam o1, WorkTeamKey o2)
		{
			return !(o1 == o2);
		}

		/// <summary>
		/// Necessary to compile since we have == overloaded. 
		/// </summary>
		/// <param name="obj">Object to compare to.</param>
		/// <returns>True if they are the same.</returns>
		public override bool Equals(object obj)
		{
			// Defers to BaseKey.Equals; the concrete key classes override Equals with value
			// comparison, so this body only runs for subclasses that do not.
			return base.Equals( obj );
		}

		/// <summary>
		/// GetHashCode. This is here because we have overloaded equals. The == operator etc uses equals so we need
		/// to override.
		/// </summary>
		/// <returns>The hash code.</returns>
		public override int GetHashCode()
		{
			// Must stay consistent with Equals; subclasses replace both together with value-based
			// versions.
			return base.GetHashCode();
		}
		
		#endregion // Operators
		        		
		#region WorkTeamKey Internal Members

	    /// <summary>
		/// See <see cref="BaseGeneratedKey" />.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	    protected WorkTeamKey()
	    {
	    }

	    /// <summary>
		/// Static TableName .
		/// </summary>
	    protected static readonly string TableName = new WorkTeamDataSet().WorkTeams.TableName;

		/// <summary>
		/// Primary key column name.
		/// </summary>
		protected static readonly string PrimaryKeyColumnName = new WorkTeamDataSet().WorkTeams.WorkTeamIdColumn.ColumnName;
		#endregion // WorkTeamKey Internal Members
	}
	#endregion WorkTeamKey

	#region WorkTeamIdKey
	
    /// <summary>
	/// Used to load <see cref="WorkTeam"/> using the <see cref="Id"/> property. 
	/// </summary>
	[Serializable]
	[XmlRoot( "WorkTeamIdKey", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeam/1.0", IsNullable=false)]
	[XmlType("WorkTeamIdKey", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeam/1.0")]
	
	/// <summary>
	/// This attribute is used to control where a schema must be written to disk.  This keeps
	/// the schema locations consistent. 
	/// </summary>
	[SchemaLocationAttribute("http://www.lanlanex.com/PlatformSchemas/ProcessManagement/WorkTeamKey.xsd ")]	
	
	public class WorkTeamIdKey : WorkTeamKey
	{
		
		#region WorkTeamIdKey Public Members
		/// <summary>
		/// Default constructor. <see cref="BaseGeneratedKey" />
		/// </summary>
		public WorkTeamIdKey(){}
		
		/// <summary>
		/// See <see cref="BaseGeneratedKey.GetSQLWhere" />
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
		public override string GetSQLWhere()
		{
			// Filters on the WorkTeams primary key column, using the Guid held by this key.
			return ClausePart ( PrimaryKey(), id );
		}

		/// <summary>
		/// See <see cref="GetSQLWhere" />
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
		public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl)
		{
			// Starts as null so that a call which yields no binding parameter adds nothing to the
			// collection.
			BindingParameterKey param = null;
			string retStr = ClausePartParam ( PrimaryKey(), id, out param );
			if ( param != null )
			{
				// The caller's collection is created lazily, and only when there is a parameter to
				// add; passing null and receiving null back is possible.
				if( paramColl == null )
				{
					paramColl = new BindingParameterKeyCollection();
				}
				paramColl.Add(param);
			}
			return retStr;
		}
			

		/// <summary>
		/// See <see cref="KeyNameSet"/>
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
		[XmlIgnore]
		public override KeyNameSet KeyNameSet
		{
			// Shared static name set built from the primary key column; every instance returns the
			// same object.
			get{ return keyNameSet; }
		}

		/// <summary>
		/// See <see cref="KeyValueSet"/>
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
		[XmlIgnore]
		public override KeyValueSet KeyValueSet
		{
			// Built from the Guid held in id.
			get{ return new KeyValueSet( id.ToString() ); }
		}

		#endregion // WorkTeamIdKey Public Members
		
		#region WorkTeamIdKey Public Properties
		/// <summary>
		/// Id.
		/// </summary>
		[XmlAttribute]
		public Guid Id
		{
			get{ return id; }
			set{ id = value; }
		}

		#endregion // WorkTeamIdKey Public Properties

		#region WorkTeamIdKey Public Operators

		/// <summary>
	    /// Operator
	    /// </summary>
	    /// <param name="o">The key to convert.</param>
	    /// <returns>Id</returns>
	    public static implicit operator Guid( WorkTeamIdKey o )
		{
	        // A null key throws NullReferenceException here, because the conversion reads the
	        // field without a check.
	        return o.id;
		}
		
		/// <summary>
		/// See <see cref="BaseGeneratedKey.ToString" />.
		/// </summary>
        public override string ToString()
        {
			// Gives the Guid in its default hyphenated "D" format.
			return id.ToString();
        }

		/// <summary>
		/// Necessary to compile since we have == overloaded. 
		/// </summary>
		/// <param name="obj">Object to compare to.</param>
		/// <returns>True if they are the same.</returns>
		public override bool Equals(object obj)
		{
			if ( obj == null )
			{
				return false;
			}

			// Exact runtime type must match, so a subclass instance with the same Guid is not
			// equal.
			if ( GetType() != obj.GetType()  )
			{
				return false;
			}

			WorkTeamIdKey k = ((WorkTeamIdKey)obj);

			if ( ! this.Id.Equals(k.Id) )
			{
				return false;
			}
			

			return true;
		}

		/// <summary>
		/// Equality for two keys.
		/// </summary>
		/// <param name="o1">Lhs of operation</param>
		/// <param name="o2">Rhs of operation</param>
		/// <returns>True if passes equality false otherwise</returns>
		public static bool operator ==( WorkTeamIdKey o1, WorkTeamIdKey o2 )
		{
			// Object.Equals treats two nulls as equal and one null as unequal before calling the
			// Equals override.
			return Object.Equals(o1, o2);
		}

		/// <summary>
		/// Inequality for two keys. 
		/// </summary>
		/// <param name="o1">Lhs of operation</param>
		/// <param name="o2">Rhs of operation</param>
		/// <returns>True if passes inequality false otherwise</returns>
		public static bool operator !=( WorkTeamIdKey o1, WorkTeamIdKey o2 )
		{
			return !( o1 == o2 );
		}

		/// <summary>
		/// Overloaded operator == for the more complex <see cref="WorkTeam"/>.
		/// </summary>
		/// <param name="o1">The <see cref="WorkTeamIdKey"/>.</param>
		/// <param name="o2">The <see cref="WorkTeam"/>.</param>
		/// <returns>True if equal.</returns>
		public static bool operator ==(WorkTeamIdKey o1, WorkTeam o2)
		{
			// A null record, or a record whose id key is null, compares equal only to a null key.
			if ((object)o2 == null) return (object)o1 == null;
			return o1 == (WorkTeamIdKey)o2.WorkTeamIdKey;
		}

		/// <summary>
		/// Overloaded operator == for the more complex <see cref="WorkTeam"/>.
		/// </summary>
		/// <param name="o1">The <see cref="WorkTeam"/>.</param>
		/// <param name="o2">The <see cref="WorkTeamIdKey"/>.</param>
		/// <returns>True if equal.</returns>
		public static bool operator ==(WorkTeam o1, WorkTeamIdKey o2)
		{
			return o2 == o1;
		}

		/// <summary>
		/// Overloaded operator != for the more complex <see cref="WorkTeam"/>.
		/// </summary>
		/// <param name="o1">The <see cref="WorkTeamIdKey"/>.</param>
		/// <param name="o2">The <see cref="WorkTeam"/>.</param>
		/// <returns>True if not equal.</returns>
		public static bool operator !=(WorkTeamIdKey o1, WorkTeam o2)
		{
			return !(o1 == o2);
		}

		/// <summary>
		/// Overloaded operator != for the more complex <see cref="WorkTeam"/>.
		/// </summary>
		/// <param name="o1">The <see cref="WorkTeam"/>.</param>
		/// <param name="o2">The <see cref="WorkTeamIdKey"/>.</param>
		/// <returns>True if not equal.</returns>
		public static bool operator !=(WorkTeam o1, WorkTeamIdKey o2)
		{
			// Same as the other inequality, written against the swapped equality overload.
			return !(o2 == o1);
		}

		#endregion // WorkTeamIdKey Public Operators

		/// <summary>
		/// GetHashCode. This is here because we have overloaded equals. The == operator etc uses equals so we need
		/// to override.
		/// </summary>
		/// <returns>The hash code.</returns>
		public override int GetHashCode()
		{
			// Hash comes only from the Guid, matching Equals, which compares only Id.
			return Id.GetHashCode();
}



		#region WorkTeamIdKey Private Members
		
		// Local storage for id
		private Guid id;
	    /// <summary>
	    /// This static initializer calls PrimaryKey(), which reads the base class's static column
	    /// name, so the base statics must be set up first; the base type's initializer runs on
	    /// first access.
	    /// </summary>
	    private static KeyNameSet keyNameSet = BaseKey.GetKeyNameSet( WorkTeamIdKey.PrimaryKey() );
		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="id"></param>
        internal WorkTeamIdKey(Guid id)
	    {
			this.id = id;
	    }
	}
	#endregion WorkTeamIdKey

	#region WorkTeamNameKey
	
    /// <summary>
	/// Used to load <see cref="WorkTeam"/> using the <see cref="Name"/> property. 
	/// </summary>
	[Serializable]
	[XmlRoot( "WorkTeamNameKey", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeam/1.0", IsNullable=false)]
	[XmlType("WorkTeamNameKey", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeam/1.0")]
	
	/// <summary>
	/// This attribute is used to control where a schema must be written to disk.  This keeps
	/// the schema locations consistent. 
	/// </summary>
	[SchemaLocationAttribute("http://www.lanlanex.com/PlatformSchemas/ProcessManagement/WorkTeamKey.xsd ")]	
	
	public class WorkTeamNameKey : WorkTeamKey
	{
	
		/// <summary>
	    /// Overridden ToString
	    /// </summary>
	    /// <returns>A string representing the key.</returns>
        public override string ToString()
        {
			// The StringBuilder adds nothing; the result is just the name, and a null name throws
			// here.
			StringBuilder sb = new StringBuilder( key1.ToString() );
			return sb.ToString();
        }

		/// <summary>
		/// See <see cref="BaseGeneratedKey.GetSQLWhere" />
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
		public override string GetSQLWhere()
		{
			string retStr = "";
			// ClausePart receives the name column and the raw name; how the value is quoted or
			// escaped is left to BaseKey.
			retStr += ClausePart ( UniqueFirstColumnName, key1 );
			return retStr;
		}

		/// <summary>
		/// See <see cref="GetSQLWhere" />
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
		public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl)
		{
			// Unlike the id key, this creates the collection before knowing whether any parameter
			// will be added, so the caller never gets null back.
			if( paramColl == null )
			{
				paramColl = new BindingParameterKeyCollection();
			}
			string retStr = "";
			// This instance is always replaced, because the out argument overwrites it before the
			// null check.
			BindingParameterKey param__0 = new BindingParameterKey();

			retStr += ClausePartParam ( UniqueFirstColumnName, 
				key1,
				out param__0 ); 

			if ( param__0 != null )
			{
				paramColl.Add(param__0);
			}
			return retStr;
		}

		/// <summary>
		/// see <see cref="KeyNameSet"/>.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
		[XmlIgnore]
		public override KeyNameSet KeyNameSet
		{
			get{ return keyNameSet; }
		}

		/// <summary>
		/// See <see cref="KeyValueSet"/>
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
		[XmlIgnore]
		public override KeyValueSet KeyValueSet
		{
			get
			{
				// The array length comes from the static name set, which holds one column here, so
				// only index 0 is filled.
				string[] retVal  = new string[ KeyNameSet.Length ];

				retVal[0] = key1.ToString();
				
				return new KeyValueSet( retVal );
			}
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public WorkTeamNameKey()
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="key"></param>
        internal WorkTeamNameKey(string key)
		{
            // Rejects null or empty names, per the documented exceptions; the parameterless
            // constructor and the Name setter do no such check, so a deserialized key may still
            // hold null.
            ParameterValidator.VerifyString(key);

			key1 = key;
		}

		/// <summary>
	    /// Operator
	    /// </summary>
	    /// <param name="o">The key to convert.</param>
	    /// <returns>Name</returns>
		public static implicit operator string( WorkTeamNameKey o )
		{
	        // Returns the raw name; a null key throws NullReferenceException.
	        return o.key1;
		}

		#region Public Properties
		/// <summary>
		/// Name.
		/// </summary>
		[XmlAttribute]
		public string Name
		{
			get{ return key1; }
			set{ key1 = value; }
		}
		#endregion // Public Properties
		

		/// <summary>
		/// Necessary to compile since we have == overloaded. 
		/// </summary>
		/// <param name="obj">Object to compare to.</param>
		/// <returns>True if they are the same.</returns>
		public override bool Equals(object obj)
		{
			if ( obj == null )
			{
				return false;
			}

			if ( GetType() != obj.GetType()  )
			{
				return false;
			}

			WorkTeamNameKey k = ((WorkTeamNameKey)obj);
		
			// Static Object.Equals is used so that two keys with null names compare equal rather
			// than throwing.
			if ( ! Object.Equals( this.Name, k.Name ) )
			{
				return false;
			}
			

			return true;
		}

		/// <summary>
		/// Equality for two keys.
		/// </summary>
		/// <param name="o1">Lhs of operation</param>
		/// <param name="o2">Rhs of operation</param>
		/// <returns>True if passes equality false otherwise</returns>
		public static bool operator ==( WorkTeamNameKey o1, WorkTeamNameKey o2 )
		{
			return Object.Equals(o1, o2);
		}

		/// <summary>
		/// Inequality for two keys. 
		/// </summary>
		/// <param name="o1">Lhs of operation</param>
		/// <param name="o2">Rhs of operation</param>
		/// <returns>True if passes inequality false otherwise</returns>
		public static bool operator !=( WorkTeamNameKey o1, WorkTeamNameKey o2 )
		{
			return !( o1 == o2 );
		}

		/// <summary>
		/// Overloaded operator == for the more complex <see cref="WorkTeam"/>.
		/// </summary>
		/// <param name="o1">The <see cref="WorkTeamNameKey"/>.</param>
		/// <param name="o2">The <see cref="WorkTeam"/>.</param>
		/// <returns>True if equal.</returns>
		public static bool operator ==(WorkTeamNameKey o1, WorkTeam o2)
		{
			// A null record equals only a null key.
			if ((object)o2 == null) return (object)o1 == null;
			return o1 == (WorkTeamNameKey)o2.WorkTeamNameKey;
		}

		/// <summary>
		/// Overloaded operator == for the more complex <see cref="WorkTeam"/>.
		/// </summary>
		/// <param name="o1">The <see cref="WorkTeam"/>.</param>
		/// <param name="o2">The <see cref="WorkTeamNameKey"/>.</param>
		/// <returns>True if equal.</returns>
		public static bool operator ==(WorkTeam o1, WorkTeamNameKey o2)
		{
			return o2 == o1;
		}

		/// <summary>
		/// Overloaded operator != for the more complex <see cref="WorkTeam"/>.
		/// </summary>
		/// <param name="o1">The <see cref="WorkTeamNameKey"/>.</param>
		/// <param name="o2">The <see cref="WorkTeam"/>.</param>
		/// <returns>True if not equal.</returns>
		public static bool operator !=(WorkTeamNameKey o1, WorkTeam o2)
		{
			return !(o1 == o2);
		}

		/// <summary>
		/// Overloaded operator != for the more complex <see cref="WorkTeam"/>.
		/// </summary>
		/// <param name="o1">The <see cref="WorkTeam"/>.</param>
		/// <param name="o2">The <see cref="WorkTeamNameKey"/>.</param>
		/// <returns>True if not equal.</returns>
		public static bool operator !=(WorkTeam o1, WorkTeamNameKey o2)
		{
			return !(o2 == o1);
		}

		/// <summary>
		/// GetHashCode. This is here because we have overloaded equals. The == operator etc uses equals so we need
		/// to override.
		/// </summary>
		/// <returns>The hash code.</returns>
		public override int GetHashCode()
		{
			// A null Name throws here even though Equals accepts null names, so keys built through
			// the parameterless constructor must have Name set before hashing.
			int hash = 				Name.GetHashCode();


			return hash;
		}

		#region WorkTeamNameKey Internal data
		/// <summary>
		/// Filled once by the static constructor and then shared by every instance.
		/// </summary>
		static protected KeyNameSet keyNameSet;
		
		// Static members 
		protected static readonly string UniqueFirstColumnName;

		private string key1;
		#endregion WorkTeamNameKey Internal data

	 	#region Constructor
		static WorkTeamNameKey()
		{
			// Here the column is taken with ToString(), which for a DataColumn gives its
			// expression or its name, not ColumnName.
			UniqueFirstColumnName = new WorkTeamDataSet().WorkTeams.NameColumn.ToString();

			
			// The per-column name sets are collected first, and their total length fixes the size
			// of the combined array; with one column, that is that column's name count.
			ArrayList listA = new ArrayList();
			
			listA.Add( BaseKey.GetKeyNameSet( UniqueFirstColumnName ) );

			int totalLength = 0;


			foreach( KeyNameSet ks in listA )
			{
				totalLength += ks.Length;
			}

			string[] newNames = new String[totalLength];
		
			int totalCount = 0;
			
			
			foreach( KeyNameSet ks in listA )
			{
				foreach( string name in ks.KeyNames )
				{
					// Names are copied in column order, so index 0 of KeyValueSet lines up with
					// the name column.
					newNames[ totalCount++ ] = name;
				}
			}

			keyNameSet = new KeyNameSet( newNames );
		}
		
		#endregion // Constructor
		
	}
	#endregion WorkTeamNameKey
}
