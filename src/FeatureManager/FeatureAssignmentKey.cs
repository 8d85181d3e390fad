namespace LanlaNex.Platform.FeatureManager {
	using LanlaNex.Platform.Security.DataManagement;

	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using LanlaNex.Platform.Storage;

	using LanlaNex.Platform.Utility;

	/// <summary>
	/// Class defining keys used to select FeatureAssignment business objects.
	/// </summary>
	[Serializable()]
	[XmlRoot("FeatureAssignmentKey", Namespace="urn:www.lanlanex.example/Platform/FeatureAssignment/1.0", IsNullable=false)]
	[XmlType("FeatureAssignmentKey", Namespace="urn:www.lanlanex.example/Platform/FeatureAssignment/1.0")]
	[XmlInclude(typeof(FeatureAssignmentIdKey))]
	[XmlInclude(typeof(FeatureAssignmentIdentityGroupKey))]
	[OwningBusinessObject(typeof(FeatureAssignment))]
	[SchemaLocation("http://www.lanlanex.example/PlatformSchemas/Features/FeatureAssignmentKey.xsd ")]
	public abstract class FeatureAssignmentKey : BaseKey {

		/// <summary>
		/// Gets the primary key value.
		/// </summary>
		/// <returns> the primary key value</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override string GetPrimaryKey() {
			return FeatureAssignmentKey.PrimaryKey();
		}

		/// <summary>
		/// Gets the associated data object's Tablename.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override string GetTablename() {
			return FeatureAssignmentKey.Tablename();
		}
		/// <summary>
		/// Gets the primary key for the data object.
		/// </summary>
		/// <returns> the primary key value</returns>
		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string PrimaryKey() {
			return FeatureAssignmentKey.PrimaryKeyColumnName;
		}

		/// <summary>
		/// Gets the Tablename for the data object.
		/// </summary>
		/// <returns> the name of the associated table</returns>
		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string Tablename() {
			return FeatureAssignmentKey.TableName;
		}


		/// <summary>
		/// Creates a FeatureAssignment object key.
		/// </summary>
		/// <param name="key1"> the identity of the user or group to grant the feature</param>
		/// <param name="key2"> the feature being granted</param>
		/// <returns> a new FeatureAssignmentKey with the populated identifiers</returns>
		public static FeatureAssignmentKey Create(IdentityKey key1, FeatureKey key2) {
			// Both keys are stored as given; a null IdentityKey later makes ToString, KeyValueSet
			// and GetHashCode of the resulting key throw.
			return new FeatureAssignmentIdentityGroupKey(key1, key2);
		}

		/// <summary>
		/// Creates a FeatureAssignment object key.
		/// </summary>
		/// <param name="id"> the identifier for the FeatureAssignment used in the database and PSDK memory</param>
		/// <returns> a new FeatureAssignmentKey with the populated identifiers</returns>
		public static FeatureAssignmentKey Create(Guid id) {
			// Any Guid is accepted, including Guid.Empty.
			return new FeatureAssignmentIdKey(id);
		}

		/// <summary>
		/// Compares two FeatureAssignmentKey objects for equality.
		/// </summary>
		/// <param name="o1"> the first FeatureAssignmentKey object</param>
		/// <param name="o2"> the second FeatureAssignmentKey object</param>
		/// <returns> true if the o1 FeatureAssignmentKey object is equal to the o2 FeatureAssignmentKey object</returns>
		public static bool operator ==(FeatureAssignmentKey o1, FeatureAssignmentKey o2) {
			// The casts to object force reference comparison; using == on the keys here would call
			// this operator again and recurse.
			if((object) o1 == null && (object) o2 == null)
				return true;
			// Dispatch goes by the runtime type of o1 only. If o1 is null and o2 is not, neither
			// test matches and the result is false.
			if(o1 is FeatureAssignmentIdKey)
				return (o1 as FeatureAssignmentIdKey) == (o2 as FeatureAssignmentIdKey);
			if(o1 is FeatureAssignmentIdentityGroupKey)
				return (o1 as FeatureAssignmentIdentityGroupKey) == (o2 as FeatureAssignmentIdentityGroupKey);
			// Reached for a null o1 with a non-null o2, or for a subclass without its own
			// operator.
			return false;
		}

		/// <summary>
		/// Compares two FeatureAssignmentKey objects for inequality.
		/// </summary>
		/// <param name="o1"> the first FeatureAssignmentKey object</param>
		/// <param name="o2"> the second FeatureAssignmentKey object</param>
		/// <returns> true if the o1 FeatureAssignmentKey object is not equal to the o2 FeatureAssignmentKey object</returns>
		public static bool operator !=(FeatureAssignmentKey o1, FeatureAssignmentKey o2) {
			return !(o1 == o2);
		}

		/// <summary>
		/// Compares with another object for equality
		/// </summary>
		/// <param name="obj">Object to compare to this Key.</param>
		public override bool Equals(Object obj) {
			// Equals and GetHashCode defer to the base only to pair with the operator overloads;
			// both subclasses override them again.
			return base.Equals(obj);
		}

		/// <summary>
		/// Gets the hash code for this key
		/// </summary>
		public override int GetHashCode() {
			return base.GetHashCode();
		}


		/// <summary>
		/// Feature key constructor.
		/// </summary>
		protected FeatureAssignmentKey() {}

		/// <summary>
		/// This constant value reflects the underlying storage name for the FeatureAssignment.
		/// </summary>
		///<exclude/>
		protected static readonly string TableName = new FeatureAssignmentDataSet().FeatureAssignmentIdentity.TableName;


		/// <summary>
		/// This constant value reflects the underlying primary key column name for the FeatureAssignment.
		/// </summary>
		///<exclude/>
		protected static readonly string PrimaryKeyColumnName = new FeatureAssignmentDataSet().FeatureAssignmentIdentity.FeatureMembershipIdColumn.ColumnName;
	}
}
