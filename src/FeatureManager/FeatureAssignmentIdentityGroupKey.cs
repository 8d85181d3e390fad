namespace LanlaNex.Platform.FeatureManager {


	using LanlaNex.Platform.Security.DataManagement;
	using System.Text;
	using LanlaNex.Platform.FeatureManager;
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using LanlaNex.Platform.Storage;

	using LanlaNex.Platform.Utility;

	/// <summary>
	/// Class defining unique keys used to select FeatureAssignment business objects.
	/// </summary>
	[Serializable()]
  [XmlRoot("FeatureAssignmentIdentityGroupKey", Namespace="urn:www.lanlanex.example/Platform/FeatureAssignment/1.0", IsNullable=false)]
  [XmlType("FeatureAssignmentIdentityGroupKey", Namespace="urn:www.lanlanex.example/Platform/FeatureAssignment/1.0")]
  [SchemaLocation("http://www.lanlanex.example/PlatformSchemas/Features/FeatureAssignmentKey.xsd ")]
  public class FeatureAssignmentIdentityGroupKey : FeatureAssignmentKey {

    /// <summary>
    /// This defines the names of the items in the keyset that defines the unique group
    /// of columns defining this object (if it has a unique partition).
    /// </summary>
    /// <exclude/>
    protected static KeyNameSet keyNameSet;


    /// <summary>
		/// This item holds the database table column name of the first item in the unique group or partition.
		/// </summary>
		/// <exclude/>
    protected static readonly string UniqueFirstColumnName;


    /// <summary>
    /// This item holds the database table column name of the second item in the unique group or partition.
    /// </summary>
    /// <exclude/>
    protected static readonly string UniqueSecondColumnName;

    /// <summary>
    /// Static initialization of the key set names.
    /// </summary>
    /// <exclude/>
    static FeatureAssignmentIdentityGroupKey() {

      // Column names come from the dataset schema in a fixed order: identity column first, feature
      // column second. KeyValueSet relies on this order.
      UniqueFirstColumnName = new FeatureAssignmentDataSet().FeatureAssignmentIdentity.IdentityIdColumn.ToString();
      UniqueSecondColumnName = new FeatureAssignmentDataSet().FeatureAssignmentIdentity.FeatureIdColumn.ToString();

      ArrayList keyNameSets = new ArrayList();

      // create unique key columns
      keyNameSets.Add(GetKeyNameSet(FeatureAssignmentIdentityGroupKey.UniqueFirstColumnName));
      keyNameSets.Add(GetKeyNameSet(FeatureAssignmentIdentityGroupKey.UniqueSecondColumnName));

      // join them
      int len = 0;
      // First pass counts names so the combined array can be sized exactly. Two single-name sets,
      // for example, give a length of 2.
      foreach(KeyNameSet challengeKeyNames in keyNameSets) {
        len += challengeKeyNames.Length;
      }
      string[] groupKeyNames = new string[len];
      len = 0;
      // Second pass copies the names in set order, so the identity names come before the feature
      // names.
      foreach(KeyNameSet names in keyNameSets) {
        foreach(string name in names.KeyNames) {
          groupKeyNames[len++] = name;
        }
      }
      FeatureAssignmentIdentityGroupKey.keyNameSet = new KeyNameSet(groupKeyNames);
  }

    /// <summary>
    /// Converts key to a string representation.
    /// </summary>
    public override string ToString() {
      // Produces "identity-feature", for example "A-B" for keys printing as A and B. It throws if
      // either key is null.
      StringBuilder sb = new StringBuilder(key1.ToString());

      sb.AppendFormat("-{0}", key2.ToString());
      return sb.ToString();
    }

    /// <summary>
    /// Returns the SQL WHERE clause for the unique parts of the key without parameters.
    /// </summary>
    /// <returns>the unique parts of the key as the SQL WHERE clause</returns>
    /// <exclude/>
    [EditorBrowsable(EditorBrowsableState.Never)]
		public override string GetSQLWhere() {
			string sqlWhere = "";

      // The identity condition always comes first and the two parts are joined with AND. Both keys
      // must match for a row to be selected.
      sqlWhere += ClausePart(FeatureAssignmentIdentityGroupKey.UniqueFirstColumnName, key1);
      sqlWhere += " AND ";
      sqlWhere += ClausePart(FeatureAssignmentIdentityGroupKey.UniqueSecondColumnName, key2);

		return (sqlWhere);
    }

    /// <summary>
    /// Returns the SQL WHERE clause for the unique parts of the key with parameters.
    /// </summary>
    /// <returns>the unique parts of the key as the SQL WHERE clause</returns>
    /// <exclude/>
    [EditorBrowsable(EditorBrowsableState.Never)]
		public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl) {
       string sqlWhere = "";

      // The collection is created eagerly and returned through ref even when no binding key is
      // produced.
      if (paramColl == null)
        paramColl = new BindingParameterKeyCollection();

      // These instances are always replaced by the out argument, which may set bindKey to null.
      BindingParameterKey bindKey = new BindingParameterKey();

      sqlWhere += ClausePartParam(FeatureAssignmentIdentityGroupKey.UniqueFirstColumnName, key1, out bindKey);

      // Parameters are added in clause order, identity then feature, so their positions match the
      // placeholders in the SQL text.
      if (bindKey != null)
        paramColl.Add(bindKey);

      sqlWhere += " AND ";

      bindKey = new BindingParameterKey();

      sqlWhere += ClausePartParam(FeatureAssignmentIdentityGroupKey.UniqueSecondColumnName, key2, out bindKey);

      if (bindKey != null)
        paramColl.Add(bindKey);

      return (sqlWhere);
		}

		/// <summary>
    /// This defines the names of the items in the internal keyset
    /// </summary>
    /// <exclude/>
    [EditorBrowsable(EditorBrowsableState.Never)]
		[XmlIgnore]
		public override LanlaNex.Platform.Storage.KeyNameSet KeyNameSet {
      get { return keyNameSet; }
    }

		/// <summary>
    /// This defines the keyset that should be used to key data rows.
    /// </summary>
    /// <exclude/>
    [EditorBrowsable(EditorBrowsableState.Never)]
		[XmlIgnore]
		public override LanlaNex.Platform.Storage.KeyValueSet KeyValueSet {
      get {
				// Sized from the name set, but only the first two slots are filled. This assumes
				// each column contributes exactly one name.
				string[] values = new String[this.KeyNameSet.Length];

        // Both keys must be non-null here, or ToString throws.
        values[0] = key1.ToString();
        values[1] = key2.ToString();

        return new KeyValueSet(values);
      }
    }

		/// <summary>
		/// Constructor initializing the key values without any keys (probably not
		/// all that useful).
		/// </summary>
		public FeatureAssignmentIdentityGroupKey() {}

		/// <summary>
		/// Constructor initializing the two keys identifying a FeatureAssignment.
		/// </summary>
		/// <exclude/>
		internal FeatureAssignmentIdentityGroupKey(IdentityKey key1, FeatureKey key2) {
			this.key1 = key1;
			this.key2 = key2;
		}

		/// <summary>
		/// The IdentityKey identifying the user or group to be assigned the feature.
		/// </summary>
		public IdentityKey IdentityKey {
			get { return key1; }
			// Setters exist for XML deserialization. Changing a key after it is placed in a hashed
			// collection changes its hash.
			set { key1 = value; }
		}

		private IdentityKey key1;

		/// <summary>
		/// The FeatureKey identifying the feature beign assigned.
		/// </summary>
		public FeatureKey FeatureKey {
			get { return key2; }
			set { key2 = value; }
		}

		private FeatureKey key2;
		/// <summary>Compares with another object for equality</summary>
			/// <param name="obj">Object to compare to this Key.</param>
      public override bool Equals(Object obj) {
      	if(obj == null)
      		return false;

				// Exact type match, as in FeatureAssignmentIdKey. Object.Equals below lets either
				// component be null on both sides.
				if(this.GetType() != obj.GetType())
					return false;

				FeatureAssignmentIdentityGroupKey keyObj = (FeatureAssignmentIdentityGroupKey)obj;

				if(!Object.Equals(this.IdentityKey, keyObj.IdentityKey) || !Object.Equals(this.FeatureKey, keyObj.FeatureKey))
					return false;

				return true;
      }

      /// <summary>Compares two Keys for equality</summary>
			/// <param name="o1">First Key to compare.</param>
			/// <param name="o2">Second Key to compare.</param>
      public static bool operator ==(FeatureAssignmentIdentityGroupKey o1, FeatureAssignmentIdentityGroupKey o2) {
      	// Object.Equals covers null operands and then calls the Equals override.
      	return Object.Equals(o1, o2);
      }

      /// <summary>Compares two Keys for equality</summary>
			/// <param name="o1">First Key to test.</param>
			/// <param name="o2">Second Key to test.</param>
      public static bool operator !=(FeatureAssignmentIdentityGroupKey o1, FeatureAssignmentIdentityGroupKey o2) {
      	return !(o1 == o2);
      }

      /// <summary>Interface for hash codes.</summary>
      public override int GetHashCode() {
      	// A null IdentityKey throws here, although Equals accepts one. A null FeatureKey is simply
      	// left out of the hash.
      	int hash = this.IdentityKey.GetHashCode();

      	// XOR combines the two hashes, so swapping which key holds which hash value gives the same
      	// result. Equality still separates such keys.
      	if(this.FeatureKey != null)
      		hash ^= this.FeatureKey.GetHashCode();

      	return hash;
      }
  }
}
