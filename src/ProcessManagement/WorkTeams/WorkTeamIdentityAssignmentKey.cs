namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
	using System;
	using System.Text;
	using System.Xml.Serialization;
	using System.Collections;
	using LanlaNex.Platform.Utility;
	using LanlaNex.Platform.Storage;
	
	#region WorkTeamIdentityAssignmentKey
	
    /// <summary>
	/// The various key types that can be used to load a <see cref="WorkTeamIdentityAssignment"/>.
	/// </summary>
	[Serializable]
	[XmlRoot( "WorkTeamIdentityAssignmentKey", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignment/1.0", IsNullable=false)]
	[XmlType("WorkTeamIdentityAssignmentKey", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignment/1.0")]
	
	/// <summary>
	/// This attribute is used to control where a schema must be written to disk.  This keeps
	/// the schema locations consistent. 
	/// </summary>
	[SchemaLocationAttribute("http://www.lanlanex.com/PlatformSchemas/ProcessManagement/WorkTeamIdentityAssignmentKey.xsd ")]
	
	/// <summary>
	/// This attribute is used to identify the business object associated with this
	/// key. This allows double-dereferencing links to be implemented in a completely
	/// generic manner.
	/// </summary>
	[OwningBusinessObjectAttribute( typeof(WorkTeamIdentityAssignment))]	
	
	[XmlInclude(typeof(WorkTeamIdentityAssignmentIdKey))]
	[XmlInclude(typeof(WorkTeamIdentityAssignmentWorkTeamIdentityKey))]	
	

	public abstract class WorkTeamIdentityAssignmentKey : BaseKey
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
	    /// Creates a <see cref="WorkTeamIdentityAssignmentWorkTeamIdentityKey"/>
	    /// </summary>
	    /// <param name="key1">The WorkTeamKey key</param>
	    /// <param name="key2">The IdentityKey key</param>
	    public static WorkTeamIdentityAssignmentKey Create(
			WorkTeamKey key1,
			LanlaNex.Platform.Security.DataManagement.IdentityKey key2)
		{
			// Neither key is checked for null here, and the constructor stores them as given.
			return new WorkTeamIdentityAssignmentWorkTeamIdentityKey( key1, key2 );
		}
		
		/// <summary>
	    /// Creates a <see cref="WorkTeamIdentityAssignmentIdKey"/>
	    /// </summary>
	    /// <param name="id">The id key</param>
	    public static WorkTeamIdentityAssignmentKey Create(Guid id)
		{
	        return new WorkTeamIdentityAssignmentIdKey(id);
		}

		#endregion Factories

	
		#region Operators
		
		/// <summary>
		/// Equality for two keys. Fails due to type mismatch return false.
		/// </summary>
		/// <param name="o1">Lhs of operation</param>
		/// <param name="o2">Rhs of operation</param>
		/// <returns>True if passes equality false otherwise</returns>
		public static bool operator ==(WorkTeamIdentityAssignmentKey o1, WorkTeamIdentityAssignmentKey o2)
		{
			// check for nulls
            if (((object)o1 == null) && ((object)o2 == null))
            {
                return true;
            }

            if ((object)o1 is WorkTeamIdentityAssignmentIdKey)
            {
                // Dispatch is on the left operand's runtime type only; a right operand of the
                // other key kind becomes null after "as" and compares unequal.
                return (o1 as WorkTeamIdentityAssignmentIdKey == o2 as WorkTeamIdentityAssignmentIdKey);
            }
            else if ((object)o1 is WorkTeamIdentityAssignmentWorkTeamIdentityKey)
            {
                return (o1 as WorkTeamIdentityAssignmentWorkTeamIdentityKey == o2 as WorkTeamIdentityAssignmentWorkTeamIdentityKey);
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
		public static bool operator !=(WorkTeamIdentityAssignmentKey o1, WorkTeamIdentityAssignmentKey o2)
		{
			return !(o1 == o2);
		}

		/// <summary>
		/// Overloaded operator == for the more complex <see cref="WorkTeamIdentityAssignment"/>.
		/// </summary>
		/// <param name="o1">The <see cref="WorkTeamIdentityAssignmentKey"/>.</param>
		/// <param name="o2">The <see cref="WorkTeamIdentityAssignment"/>.</param>
		/// <returns>True if equal.</returns>
		public static bool operator ==(WorkTeamIdentityAssignmentKey o1, WorkTeamIdentityAssignment o2)
		{
			// are both null
			if ((object)o1 == null && o2 == null)
				return true;

            if ((object)o1 is WorkTeamIdentityAssignmentIdKey)
            {
                // Resolves to the typed operator, which reads the assignment's id key, so a null
                // assignment throws there.
                return (o1 as WorkTeamIdentityAssignmentIdKey == o2);
            }
            else if ((object)o1 is WorkTeamIdentityAssignmentWorkTeamIdentityKey)
            {
                // Goes through the composite key's operator, which compares the record's composite
                // key by value.
                return (o1 as WorkTeamIdentityAssignmentWorkTeamIdentityKey == o2);
            }
            return false;
		}

		/// <summary>
		/// Overloaded operator != for the more complex <see cref="WorkTeamIdentityAssignment"/>.
		/// </summary>
		/// <param name="o1">The <see cref="WorkTeamIdentityAssignmentKey"/>.</param>
		/// <param name="o2">The <see cref="WorkTeamIdentityAssignment"/>.</param>
		/// <returns>True if equal.</returns>
		public static bool operator !=(WorkTeamIdentityAssignmentKey o1, WorkTeamIdentityAssignment o2)
		{
			return !(o1 == o2);
		}

		/// <summary>
		/// Overloaded operator == for the more complex <see cref="WorkTeamIdentityAssignment"/>.
		/// </summary>
		/// <param name="o1">The <see cref="WorkTeamIdentityAssignment"/>.</param>
		/// <param name="o2">The <see cref="WorkTeamIdentityAssignmentKey"/>.</param>
		/// <returns>True if equal.</returns>
		public static bool operator ==(WorkTeamIdentityAssignment o1, WorkTeamIdentityAssignmentKey o2)
		{
			// Swaps the operands so all comparison logic lives in the key-first overload.
			return o2 == o1;
		}

		/// <summary>
		/// Overloaded operator != for the more complex <see cref="WorkTeamIdentityAssignment"/>.
		/// </summary>
		/// <param name="o1">The <see cref="WorkTeamIdentityAssignment"/>.</param>
		/// <param name="o2">The <see cref="WorkTeamIdentityAssignmentKey"/>.</param>
		/// <returns>True if equal.</returns>
		public static bool operator !=(WorkTeamIdentityAssignment o1, WorkTeamIdentityAssignmentKey o2)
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
			// Only reached by subclasses that do not override Equals; both concrete key types
			// override it with value comparison.
			return base.Equals( obj );
		}

		/// <summary>
		/// GetHashCode. This is here because we have overloaded equals. The == operator etc uses equals so we need
		/// to override.
		/// </summary>
		/// <returns>The hash code.</returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		#endregion // Operators
		        		
		#region WorkTeamIdentityAssignmentKey Internal Members

	    /// <summary>
		/// See <see cref="BaseGeneratedKey" />.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	    protected WorkTeamIdentityAssignmentKey()
	    {
	    }

	    /// <summary>
		/// Static TableName .
		/// </summary>
	    protected static readonly string TableName = new WorkTeamDataSet().WorkTeamIdentities.TableName;

		/// <summary>
		/// Primary key column name.
		/// </summary>
		protected static readonly string PrimaryKeyColumnName = new WorkTeamDataSet().WorkTeamIdentities.IdentityWorkTeamIdColumn.ColumnName;
		#endregion // WorkTeamIdentityAssignmentKey Internal Members
	}
	#endregion WorkTeamIdentityAssignmentKey

	#region WorkTeamIdentityAssignmentIdKey
	
    /// <summary>
	/// Used to load <see cref="WorkTeamIdentityAssignment"/> using the <see cref="Id"/> property. 
	/// </summary>
	[Serializable]
	[XmlRoot( "WorkTeamIdentityAssignmentIdKey", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignment/1.0", IsNullable=false)]
	[XmlType("WorkTeamIdentityAssignmentIdKey", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignment/1.0")]
	
	/// <summary>
	/// This attribute is used to control where a schema must be written to disk.  This keeps
	/// the schema locations consistent. 
	/// </summary>
	[SchemaLocationAttribute("http://www.lanlanex.com/PlatformSchemas/ProcessManagement/WorkTeamIdentityAssignmentKey.xsd ")]	
	
	public class WorkTeamIdentityAssignmentIdKey : WorkTeamIdentityAssignmentKey
	{
		
		#region WorkTeamIdentityAssignmentIdKey Public Members
		/// <summary>
		/// Default constructor. <see cref="BaseGeneratedKey" />
		/// </summary>
		public WorkTeamIdentityAssignmentIdKey(){}
		
		/// <summary>
		/// See <see cref="BaseGeneratedKey.GetSQLWhere" />
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
		public override string GetSQLWhere()
		{
			// Filters on the primary key column of the WorkTeamIdentities table by Guid.
			return ClausePart ( PrimaryKey(), id );
		}

		/// <summary>
		/// See <see cref="GetSQLWhere" />
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
		public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl)
		{
			BindingParameterKey param = null;
			string retStr = ClausePartParam ( PrimaryKey(), id, out param );
			if ( param != null )
			{
				// Created only when ClausePartParam produced a parameter, so the caller's
				// reference can stay null.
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
			get{ return keyNameSet; }
		}

		/// <summary>
		/// See <see cref="KeyValueSet"/>
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
		[XmlIgnore]
		public override KeyValueSet KeyValueSet
		{
			// Value set is built from the stored Guid.
			get{ return new KeyValueSet( id.ToString() ); }
		}

		#endregion // WorkTeamIdentityAssignmentIdKey Public Members
		
		#region WorkTeamIdentityAssignmentIdKey Public Properties
		/// <summary>
		/// Id.
		/// </summary>
		[XmlAttribute]
		public Guid Id
		{
			get{ return id; }
			set{ id = value; }
		}

		#endregion // WorkTeamIdentityAssignmentIdKey Public Properties

		#region WorkTeamIdentityAssignmentIdKey Public Operators

		/// <summary>
	    /// Operator
	    /// </summary>
	    /// <param name="o">The key to convert.</param>
	    /// <returns>Id</returns>
	    public static implicit operator Guid( WorkTeamIdentityAssignmentIdKey o )
		{
	        // Throws NullReferenceException for a null key.
	        return o.id;
		}
		
		/// <summary>
		/// See <see cref="BaseGeneratedKey.ToString" />.
		/// </summary>
        public override string ToString()
        {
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

			// Requires identical runtime types, so subclasses never compare equal to this type.
			if ( GetType() != obj.GetType()  )
			{
				return false;
			}

			WorkTeamIdentityAssignmentIdKey k = ((WorkTeamIdentityAssignmentIdKey)obj);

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
		public static bool operator ==( WorkTeamIdentityAssignmentIdKey o1, WorkTeamIdentityAssignmentIdKey o2 )
		{
			// Two nulls are equal, one null is unequal, and otherwise the Id comparison in Equals
			// decides.
			return Object.Equals(o1, o2);
		}

		/// <summary>
		/// Inequality for two keys. 
		/// </summary>
		/// <param name="o1">Lhs of operation</param>
		/// <param name="o2">Rhs of operation</param>
		/// <returns>True if passes inequality false otherwise</returns>
		public static bool operator !=( WorkTeamIdentityAssignmentIdKey o1, WorkTeamIdentityAssignmentIdKey o2 )
		{
			return !( o1 == o2 );
		}

		/// <summary>
		/// Overloaded operator == for the more complex <see cref="WorkTeamIdentityAssignment"/>.
		/// </summary>
		/// <param name="o1">The <see cref="WorkTeamIdentityAssignmentIdKey"/>.</param>
		/// <param name="o2">The <see cref="WorkTeamIdentityAssignment"/>.</param>
		/// <returns>True if equal.</returns>
		public static bool operator ==(WorkTeamIdentityAssignmentIdKey o1, WorkTeamIdentityAssignment o2)
		{
			// A null assignment equals only a null key.
			if ((object)o2 == null) return (object)o1 == null;
			return o1 == (WorkTeamIdentityAssignmentIdKey)o2.WorkTeamIdentityAssignmentIdKey;
		}

		/// <summary>
		/// Overloaded operator == for the more complex <see cref="WorkTeamIdentityAssignment"/>.
		/// </summary>
		/// <param name="o1">The <see cref="WorkTeamIdentityAssignment"/>.</param>
		/// <param name="o2">The <see cref="WorkTeamIdentityAssignmentIdKey"/>.</param>
		/// <returns>True if equal.</returns>
		public static bool operator ==(WorkTeamIdentityAssignment o1, WorkTeamIdentityAssignmentIdKey o2)
		{
			return o2 == o1;
		}

		/// <summary>
		/// Overloaded operator != for the more complex <see cref="WorkTeamIdentityAssignment"/>.
		/// </summary>
		/// <param name="o1">The <see cref="WorkTeamIdentityAssignmentIdKey"/>.</param>
		/// <param name="o2">The <see cref="WorkTeamIdentityAssignment"/>.</param>
		/// <returns>True if not equal.</returns>
		public static bool operator !=(WorkTeamIdentityAssignmentIdKey o1, WorkTeamIdentityAssignment o2)
		{
			return !(o1 == o2);
		}

		/// <summary>
		/// Overloaded operator != for the more complex <see cref="WorkTeamIdentityAssignment"/>.
		/// </summary>
		/// <param name="o1">The <see cref="WorkTeamIdentityAssignment"/>.</param>
		/// <param name="o2">The <see cref="WorkTeamIdentityAssignmentIdKey"/>.</param>
		/// <returns>True if not equal.</returns>
		public static bool operator !=(WorkTeamIdentityAssignment o1, WorkTeamIdentityAssignmentIdKey o2)
		{
			return !(o2 == o1);
		}

		#endregion // WorkTeamIdentityAssignmentIdKey Public Operators

		/// <summary>
		/// GetHashCode. This is here because we have overloaded equals. The == operator etc uses equals so we need
		/// to override.
		/// </summary>
		/// <returns>The hash code.</returns>
		public override int GetHashCode()
		{
			// Hashes only the Guid, the same field that Equals compares.
			return Id.GetHashCode();
}



		#region WorkTeamIdentityAssignmentIdKey Private Members
		
		// Local storage for id
		private Guid id;
	    /// <summary>
	    /// Relies on the base class's static PrimaryKeyColumnName being initialized before this
	    /// field.
	    /// </summary>
	    private static KeyNameSet keyNameSet = BaseKey.GetKeyNameSet( WorkTeamIdentityAssignmentIdKey.PrimaryKey() );
		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="id"></param>
        internal WorkTeamIdentityAssignmentIdKey(Guid id)
	    {
			this.id = id;
	    }
	}
	#endregion WorkTeamIdentityAssignmentIdKey

	#region WorkTeamIdentityAssignmentWorkTeamIdentityKey
	
    /// <summary>
	/// Used to load <see cref="WorkTeamIdentityAssignment"/> using the <see cref="WorkTeamKey"/> and <see cref="IdentityKey"/> getter/setter properties. 
	/// </summary>
	[Serializable]
	[XmlRoot( "WorkTeamIdentityAssignmentWorkTeamIdentityKey", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignment/1.0", IsNullable=false)]
	[XmlType("WorkTeamIdentityAssignmentWorkTeamIdentityKey", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignment/1.0")]
	
	/// <summary>
	/// This attribute is used to control where a schema must be written to disk.  This keeps
	/// the schema locations consistent. 
	/// </summary>
	[SchemaLocationAttribute("http://www.lanlanex.com/PlatformSchemas/ProcessManagement/WorkTeamIdentityAssignmentKey.xsd ")]	
	
	public class WorkTeamIdentityAssignmentWorkTeamIdentityKey : WorkTeamIdentityAssignmentKey
	{
	
		/// <summary>
	    /// Overridden ToString
	    /// </summary>
	    /// <returns>A string representing the key.</returns>
        public override string ToString()
        {
			// key1 and key2 are joined as "team-identity"; for example, a team Guid and identity
			// Guid give "<teamGuid>-<identityGuid>". A null either side throws.
			StringBuilder sb = new StringBuilder( key1.ToString() );
			sb.AppendFormat("-{0}", key2.ToString());
			return sb.ToString();
        }

		/// <summary>
		/// See <see cref="BaseGeneratedKey.GetSQLWhere" />
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
		public override string GetSQLWhere()
		{
			string retStr = "";
			// The nested WorkTeamKey object is passed as the value; what ClausePart writes for it
			// depends on BaseKey's handling of key objects.
			retStr += ClausePart ( UniqueFirstColumnName, key1 );
			// Both columns must match, so the clause selects a single team and identity pair.
			retStr += " AND ";
			retStr += ClausePart ( UniqueSecondColumnName, key2 );
			return retStr;
		}

		/// <summary>
		/// See <see cref="GetSQLWhere" />
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
		public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl)
		{
			// Created at the start because this method may add up to two parameters.
			if( paramColl == null )
			{
				paramColl = new BindingParameterKeyCollection();
			}
			string retStr = "";
			// Overwritten by the out argument; the new instance is never used.
			BindingParameterKey param__0 = new BindingParameterKey();

			retStr += ClausePartParam ( UniqueFirstColumnName, 
				key1,
				out param__0 ); 

			if ( param__0 != null )
			{
				paramColl.Add(param__0);
			}
			// The AND is appended even when the first call yielded no parameter, so the clause
			// text is always two-part.
			retStr += " AND ";

			BindingParameterKey param__1 = new BindingParameterKey();

			// Parameters are added in column order, first team then identity, matching the order
			// of the clause text.
			retStr += ClausePartParam ( UniqueSecondColumnName, 
				key2,
				out param__1 ); 

			if ( param__1 != null )
			{
				paramColl.Add(param__1);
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
				// KeyNameSet holds two names, so the array has slots 0 and 1; a nested key with
				// several names would not match this fixed layout.
				string[] retVal  = new string[ KeyNameSet.Length ];

				retVal[0] = key1.ToString();
				retVal[1] = key2.ToString();
				return new KeyValueSet( retVal );
			}
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public WorkTeamIdentityAssignmentWorkTeamIdentityKey()
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="key1"></param>
		/// <param name="key2"></param>
        internal WorkTeamIdentityAssignmentWorkTeamIdentityKey(
            WorkTeamKey key1,
            LanlaNex.Platform.Security.DataManagement.IdentityKey key2)
		{
			// Stored by reference without a null check; changes made to the passed keys afterward
			// show through this key.
			this.key1 = key1;
			this.key2 = key2;
			
		}

		#region Public Properties
		/// <summary>
		/// WorkTeamKey.
		/// </summary>
		public WorkTeamKey WorkTeamKey
		{
			get{ return key1; }
			set{ key1 = value; }
		}
		/// <summary>
		/// IdentityKey.
		/// </summary>
		public LanlaNex.Platform.Security.DataManagement.IdentityKey IdentityKey
		{
			get{ return key2; }
			set{ key2 = value; }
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

			WorkTeamIdentityAssignmentWorkTeamIdentityKey k = ((WorkTeamIdentityAssignmentWorkTeamIdentityKey)obj);
		
			// Static Object.Equals lets null nested keys compare equal and defers to each nested
			// key's own Equals.
			if ( ! Object.Equals( this.WorkTeamKey, k.WorkTeamKey ) )
			{
				return false;
			}
			

			if ( ! Object.Equals( this.IdentityKey, k.IdentityKey ) )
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
		public static bool operator ==( WorkTeamIdentityAssignmentWorkTeamIdentityKey o1, WorkTeamIdentityAssignmentWorkTeamIdentityKey o2 )
		{
			return Object.Equals(o1, o2);
		}

		/// <summary>
		/// Inequality for two keys. 
		/// </summary>
		/// <param name="o1">Lhs of operation</param>
		/// <param name="o2">Rhs of operation</param>
		/// <returns>True if passes inequality false otherwise</returns>
		public static bool operator !=( WorkTeamIdentityAssignmentWorkTeamIdentityKey o1, WorkTeamIdentityAssignmentWorkTeamIdentityKey o2 )
		{
			return !( o1 == o2 );
		}

		/// <summary>
		/// Overloaded operator == for the more complex <see cref="WorkTeamIdentityAssignment"/>.
		/// </summary>
		/// <param name="o1">The <see cref="WorkTeamIdentityAssignmentWorkTeamIdentityKey"/>.</param>
		/// <param name="o2">The <see cref="WorkTeamIdentityAssignment"/>.</param>
		/// <returns>True if equal.</returns>
		public static bool operator ==(WorkTeamIdentityAssignmentWorkTeamIdentityKey o1, WorkTeamIdentityAssignment o2)
		{
			// The record's composite key may be null, and the typed operator then returns false
			// unless o1 is null too; a null record equals only a null key.
			if ((object)o2 == null) return (object)o1 == null;
			return o1 == o2.WorkTeamIdentityAssignmentWorkTeamIdentityKey;
		}

		/// <summary>
		/// Overloaded operator == for the more complex <see cref="WorkTeamIdentityAssignment"/>.
		/// </summary>
		/// <param name="o1">The <see cref="WorkTeamIdentityAssignment"/>.</param>
		/// <param name="o2">The <see cref="WorkTeamIdentityAssignmentWorkTeamIdentityKey"/>.</param>
		/// <returns>True if equal.</returns>
		public static bool operator ==(WorkTeamIdentityAssignment o1, WorkTeamIdentityAssignmentWorkTeamIdentityKey o2)
		{
			return o2 == o1;
		}

		/// <summary>
		/// Overloaded operator != for the more complex <see cref="WorkTeamIdentityAssignment"/>.
		/// </summary>
		/// <param name="o1">The <see cref="WorkTeamIdentityAssignmentWorkTeamIdentityKey"/>.</param>
		/// <param name="o2">The <see cref="WorkTeamIdentityAssignment"/>.</param>
		/// <returns>True if not equal.</returns>
		public static bool operator !=(WorkTeamIdentityAssignmentWorkTeamIdentityKey o1, WorkTeamIdentityAssignment o2)
		{
			return !(o1 == o2);
		}

		/// <summary>
		/// Overloaded operator != for the more complex <see cref="WorkTeamIdentityAssignment"/>.
		/// </summary>
		/// <param name="o1">The <see cref="WorkTeamIdentityAssignment"/>.</param>
		/// <param name="o2">The <see cref="WorkTeamIdentityAssignmentWorkTeamIdentityKey"/>.</param>
		/// <returns>True if not equal.</returns>
		public static bool operator !=(WorkTeamIdentityAssignment o1, WorkTeamIdentityAssignmentWorkTeamIdentityKey o2)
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
			// Unlike IdentityKey below, WorkTeamKey is not null-checked, so a key without a team
			// throws when hashed.
			int hash = 				this.WorkTeamKey.GetHashCode();

			if ( (object)IdentityKey != null )
			{
			// XOR of the two parts; swapping team and identity values could give the same hash,
			// but Equals still tells such keys apart.
			hash ^= 				IdentityKey.GetHashCode();


			}

			return hash;
		}

		#region WorkTeamIdentityAssignmentWorkTeamIdentityKey Internal data
		/// <summary>
		/// Holds both column names in order, team first, set once in the static constructor.
		/// </summary>
		static protected KeyNameSet keyNameSet;
		
		// Static members 
		protected static readonly string UniqueFirstColumnName;
		protected static readonly string UniqueSecondColumnName;

		private WorkTeamKey key1;
		private LanlaNex.Platform.Security.DataManagement.IdentityKey key2;
		#endregion WorkTeamIdentityAssignmentWorkTeamIdentityKey Internal data

	 	#region Constructor
		static WorkTeamIdentityAssignmentWorkTeamIdentityKey()
		{
			// Uses the WorkTeamIdColumn and IdentityIdColumn of the WorkTeamIdentities table, read
			// through DataColumn.ToString().
			UniqueFirstColumnName = new WorkTeamDataSet().WorkTeamIdentities.WorkTeamIdColumn.ToString();
			UniqueSecondColumnName = new WorkTeamDataSet().WorkTeamIdentities.IdentityIdColumn.ToString();

			
			// The two per-column name sets are merged into one array, sized by their summed
			// lengths.
			ArrayList listA = new ArrayList();
			
			listA.Add( BaseKey.GetKeyNameSet( UniqueFirstColumnName ) );

			listA.Add( BaseKey.GetKeyNameSet( UniqueSecondColumnName ) );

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
					// Copying in list order keeps the name order equal to the value order in
					// KeyValueSet: team column, then identity column.
					newNames[ totalCount++ ] = name;
				}
			}

			keyNameSet = new KeyNameSet( newNames );
		}
		
		#endregion // Constructor
		
	}
	#endregion WorkTeamIdentityAssignmentWorkTeamIdentityKey
}
