namespace LanlaNex.Platform.FeatureManager {


	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using LanlaNex.Platform.Storage;
	using LanlaNex.Platform.FeatureManager;

	using LanlaNex.Platform.Utility;

  /// <summary>
  /// Class defining primary keys used to select FeatureAssignment business objects.
  /// </summary>
  [Serializable()]
  [XmlRoot("FeatureAssignmentIdKey", Namespace="urn:www.lanlanex.example/Platform/FeatureAssignment/1.0", IsNullable=false)]
  [XmlType("FeatureAssignmentIdKey", Namespace="urn:www.lanlanex.example/Platform/FeatureAssignment/1.0")]
  [SchemaLocation("http://www.lanlanex.example/PlatformSchemas/Features/FeatureAssignmentKey.xsd ")]
  public class FeatureAssignmentIdKey : FeatureAssignmentKey {

      private Guid id;

      /// <summary>
      /// Default constructor.
      /// </summary>
      public FeatureAssignmentIdKey() {}

      /// <summary>
      /// Static and shared by all instances, because the name set depends only on the column name
      /// and not on the Guid.
      /// </summary>
      private static KeyNameSet keyNameSet = BaseKey.GetKeyNameSet(FeatureAssignmentKey.PrimaryKey());

      /// <summary>
      /// Returns the SQL WHERE clause without parameters
      /// </summary>
      /// <returns>the sql where clause</returns>
      /// <exclude/>
      [EditorBrowsable(EditorBrowsableState.Never)]
			public override string GetSQLWhere() {
					// The Guid is used directly as the clause value; the parameterized form below
					// is the one that binds it instead of inlining it.
					return ClausePart(FeatureAssignmentKey.PrimaryKey(), id);
      }

      /// <summary>
      /// Returns the SQL WHERE clause with parameters
      /// </summary>
      /// <returns>the sql where clause</returns>
      /// <exclude/>
      [EditorBrowsable(EditorBrowsableState.Never)]
			public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl) {
        BindingParameterKey bindKey;
        // ClausePartParam may report no binding key, in which case the clause is returned without
        // adding a parameter.
        string retVal = ClausePartParam(FeatureAssignmentKey.PrimaryKey(), id, out bindKey);

        if (bindKey != null) {
          // The collection is created lazily and handed back through ref, so a caller may pass
          // null and receive the filled collection.
          if (paramColl == null)
            paramColl = new BindingParameterKeyCollection();
          paramColl.Add(bindKey);
        }

        return retVal;
      }

      /// <summary>
      /// This defines the names of the items in the internal keyset
      /// </summary>
			[XmlIgnore]
			[EditorBrowsable(EditorBrowsableState.Never)]
      public override LanlaNex.Platform.Storage.KeyNameSet KeyNameSet {
        get { return keyNameSet; }
      }

      /// <summary>
      /// This defines the keyset that should be used to key data rows.
      /// </summary>
			[XmlIgnore]
			[EditorBrowsable(EditorBrowsableState.Never)]
      public override LanlaNex.Platform.Storage.KeyValueSet KeyValueSet {
        get {
          // Built from the id, so each FeatureAssignmentIdKey yields a value set for its Guid.
          return new KeyValueSet(id.ToString());
        }
      }

      /// <summary>
      /// Constructor initializing the key value.
      /// </summary>
      /// <exclude/>
      internal FeatureAssignmentIdKey(Guid id) {
        this.id = id;
      }

      /// <summary>
      /// The FeatureAssignment identifier.
      /// </summary>
      [XmlAttribute]
			public Guid Id {
				get { return id; }
				// Public setter and the default constructor exist so XmlSerializer can round-trip
				// the key through the Id attribute.
				set { id = value; }
			}

      /// <summary>
      /// Converts the key to its FeatureAssignment identifier.
      /// </summary>
      public static implicit operator Guid(FeatureAssignmentIdKey o) {
				// Converting a null key throws NullReferenceException.
				return o.id;
			}

      /// <summary>
      /// Converts key to a string representation.
      /// </summary>
      public override string ToString() {
        return id.ToString();
      }


      /// <summary>Compares with another object for equality</summary>
			/// <param name="obj">Object to compare to this Key.</param>
      public override bool Equals(Object obj) {
      	if(obj == null)
      		return false;

				// Exact type match, so an instance of a subclass never equals an instance of this
				// class.
				if(this.GetType() != obj.GetType())
					return false;

				FeatureAssignmentIdKey keyObj = (FeatureAssignmentIdKey)obj;

				if(!this.Id.Equals(keyObj.Id))
					return false;

				return true;
      }

      /// <summary>Compares two Keys for equality</summary>
			/// <param name="o1">First Key to compare.</param>
			/// <param name="o2">Second Key to compare.</param>
      public static bool operator ==(FeatureAssignmentIdKey o1, FeatureAssignmentIdKey o2) {
      	// Object.Equals handles nulls on either side before calling the Equals override above.
      	return Object.Equals(o1, o2);
      }

      /// <summary>Compares two Keys for equality</summary>
			/// <param name="o1">First Key to test.</param>
			/// <param name="o2">Second Key to test.</param>
      public static bool operator !=(FeatureAssignmentIdKey o1, FeatureAssignmentIdKey o2) {
      	return !(o1 == o2);
      }

      /// <summary>Interface for hash codes.</summary>
      public override int GetHashCode() {
      	// Consistent with Equals, which compares only Id.
      	return this.Id.GetHashCode();
      }
  }
}
