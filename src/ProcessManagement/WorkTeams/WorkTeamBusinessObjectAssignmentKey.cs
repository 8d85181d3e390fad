namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
	using System;
	using System.Xml.Serialization;
	using LanlaNex.Platform.Utility;
	using LanlaNex.Platform.Storage;
	
	#region WorkTeamBusinessObjectAssignmentKey
	
    /// <summary>
	/// The various key types that can be used to load a <see cref="WorkTeamBusinessObjectAssignment"/>.
	/// </summary>
	[Serializable]
	[XmlRoot( "WorkTeamBusinessObjectAssignmentKey", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamBusinessObjectAssignment/1.0", IsNullable=false)]
	[XmlType("WorkTeamBusinessObjectAssignmentKey", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamBusinessObjectAssignment/1.0")]
	
	/// <summary>
	/// This attribute is used to identify the business object associated with this
	/// key. This allows double-dereferencing links to be implemented in a completely
	/// generic manner.
	/// </summary>
	[OwningBusinessObjectAttribute( typeof(WorkTeamBusinessObjectAssignment))]	

    /// <summary>
	/// This attribute is used to control where a schema must be written to disk.  This keeps
	/// the schema locations consistent. 
	/// </summary>
	[SchemaLocationAttribute("http://www.lanlanex.com/PlatformSchemas/ProcessManagement/WorkTeamBusinessObjectAssignmentKey.xsd ")]
	
	[XmlInclude(typeof(WorkTeamBusinessObjectAssignmentIdKey))]
	[XmlInclude(typeof(WorkTeamBusinessObjectAssignmentWorkTeamBusinessObjectKey))]	
	

	public abstract class WorkTeamBusinessObjectAssignmentKey : BaseKey
	{
    
        /// <summary>
		/// See <see cref="BaseKey.GetPrimaryKey" />. 
		/// </summary>	
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
        public override string GetPrimaryKey()
		{
            return PrimaryKey();
        }

		

		/// <summary>
		/// See <see cref="BaseKey.GetTablename" />. 
		/// </summary>	
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
		public override string GetTablename()
		{
			return Tablename();
		}

		
		/// <summary>
		/// The primary key column name.
		/// </summary>
		/// <returns>The primary key column name.</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
		public static string PrimaryKey()
		{
			return PrimaryKeyColumnName;
		}
	
		
		/// <summary>
		/// The table name.
		/// </summary>
		/// <returns>The table name that the primary key belongs to.</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]		
		public static string Tablename()
		{
			return TableName;
		}

		
		#region Factories

		/// <summary>
	    /// Creates a <see cref="WorkTeamBusinessObjectAssignmentWorkTeamBusinessObjectKey"/>
	    /// </summary>
	    /// <param name="key1">The WorkTeamIdKey key</param>
	    /// <param name="key2">The Guid key</param>
	    public static WorkTeamBusinessObjectAssignmentKey Create(
			WorkTeamIdKey key1,
			Guid key2)
		{
			// The team side must be an id key and the object side a raw Guid; neither is validated
			// here.
			return new WorkTeamBusinessObjectAssignmentWorkTeamBusinessObjectKey( key1, key2 );
		}
		
		/// <summary>
	    /// Creates a <see cref="WorkTeamBusinessObjectAssignmentIdKey"/>
	    /// </summary>
	    /// <param name="id">The id key</param>
	    public static WorkTeamBusinessObjectAssignmentKey Create(Guid id)
		{
	        return new WorkTeamBusinessObjectAssignmentIdKey(id);
		}

		#endregion Factories

	
		#region Operators
		
		/// <summary>
		/// Equality for two keys. Fails due to type mismatch return false.
		/// </summary>
		/// <param name="o1">Lhs of operation</param>
		/// <param name="o2">Rhs of operation</param>
		/// <returns>True if passes equality false otherwise</returns>
		public static bool operator ==(WorkTeamBusinessObjectAssignmentKey o1, WorkTeamBusinessObjectAssignmentKey o2)
		{
			// check for nulls
            if (((object)o1 == null) && ((object)o2 == null))
            {
                return true;
            }

            // Only the left operand's runtime type picks the comparison; a right operand of the
            // other kind turns null through "as" and compares unequal.
            if ((object)o1 is WorkTeamBusinessObjectAssignmentIdKey)
            {
                return (o1 as WorkTeamBusinessObjectAssignmentIdKey == o2 as WorkTeamBusinessObjectAssignmentIdKey);
            }
            else if ((object)o1 is WorkTeamBusinessObjectAssignmentWorkTeamBusinessObjectKey)
            {
                return (o1 as WorkTeamBusinessObjectAssignmentWorkTeamBusinessObjectKey == o2 as WorkTeamBusinessObjectAssignmentWorkTeamBusinessObjectKey);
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
		public static bool operator !=(WorkTeamBusinessObjectAssignmentKey o1, WorkTeamBusinessObjectAssignmentKey o2)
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
			// Concrete subclasses are expected to override this; here it defers to BaseKey.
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
		        		
		#region WorkTeamBusinessObjectAssignmentKey Internal Members

	    /// <summary>
		/// See <see cref="BaseKey" />.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	    protected WorkTeamBusinessObjectAssignmentKey()
	    {
	    }

	    /// <summary>
		/// Static TableName .
		/// </summary>
	    protected static readonly string TableName = new WorkTeamDataSet().WorkTeamBusinessObjects.TableName;

		/// <summary>
		/// Primary key column name.
		/// </summary>
		protected static readonly string PrimaryKeyColumnName = new WorkTeamDataSet().WorkTeamBusinessObjects.WorkTeamBusinessObjectIdColumn.ColumnName;
		#endregion // WorkTeamBusinessObjectAssignmentKey Internal Members
	}
	#endregion WorkTeamBusinessObjectAssignmentKey
}
