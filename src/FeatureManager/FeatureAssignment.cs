using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using LanlaNex.Platform.Security.DataManagement;

namespace LanlaNex.Platform.FeatureManager
{
    /// <summary>
    /// This class represents a FeatureAssignment.  A feature is asssociated to an identity in this manner in order to allow
    /// the developer to establish a consistent means of determining granular user access.
    /// </summary>
    [XmlRoot(ElementName = "FeatureAssignment", Namespace = "urn:www.lanlanex.com/Platform/Feature/1.0", IsNullable = false)]
    [XmlType(TypeName = "FeatureAssignment", Namespace = "urn:www.lanlanex.com/Platform/Feature/1.0")]
    [Serializable()]
    public class FeatureAssignment : FeatureAssignmentCreationData, ISerializable
    {

        /// <summary>
        /// Default Constructor
        /// </summary>
        public FeatureAssignment()
        {
            // nothing to do
        }


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="row">old row</param>
        public FeatureAssignment(FeatureAssignmentDataSet.FeatureAssignmentIdentityRow row)
            : base(row)
        {
            // nothing to do
        }


        /// <summary>
        /// This constructor creates a new FeatureAssignment and immediately establishes the relationship between
        /// the identity and the feature.  
        /// </summary>
        /// <param name="identityKey">The IdentityIdKey of the identity.</param>
        /// <param name="FeatureIDKey">The FeatureIdKey of the feature.</param>
        public FeatureAssignment(IdentityIdKey identityKey, FeatureIdKey FeatureIDKey)
            : base(identityKey, FeatureIDKey)
        {
            // establish relationships
            row.FeatureId = FeatureIDKey.Id.ToString();
            // The row keeps the ids as Guid strings; the getters below parse them back with new
            // Guid, so anything written here must be a parseable Guid string.
            row.IdentityId = identityKey.Id.ToString();
        }

        /// <summary>
        /// The IdentityKey of the identity of this assignment.
        /// </summary>
        public IdentityKey IdentityKey
        {
            get
            {
                // A null IdentityId yields a key over Guid.Empty rather than null, so callers
                // always get a key back and must test for the empty Guid themselves.
                if (!row.IsIdentityIdNull())
                {
                    return (IdentityKey.Create(new Guid(row.IdentityId)));
                }
                else
                {
                    return (IdentityKey.Create(Guid.Empty));
                }
            }
            set
            {
                // Only an IdentityIdKey carries an Id; any other IdentityKey passes the cast as
                // null and the setter silently leaves the row unchanged.
                IdentityIdKey IDIK = value as IdentityIdKey;
                if ((object)IDIK != null)
                {
                    row.IdentityId = IDIK.Id.ToString();
                }
            }
        }



        /// <summary>
        /// The FeatureAssignmentIdKey of this FeatureAssignment.
        /// </summary>
        public FeatureAssignmentIdKey FeatureAssignmentIdKey
        {
            get
            {
                // The null check is made on FeatureIdColumn, the column whose value is read.
                if (!row.IsNull(((FeatureAssignmentDataSet.FeatureAssignmentIdentityDataTable)row.Table).FeatureIdColumn))
                {
                    // The cast assumes FeatureAssignmentKey.Create returns a
                    // FeatureAssignmentIdKey when given a Guid; otherwise it throws
                    // InvalidCastException.
                    return (FeatureAssignmentIdKey)FeatureAssignmentKey.Create(new Guid(row.FeatureId));
                }
                else
                {
                    return (FeatureAssignmentIdKey)FeatureAssignmentKey.Create(Guid.Empty);
                }
            }
            set
            {
                // This writes the same FeatureId column that the constructor fills from the
                // feature key, so assigning here replaces the feature id.
                row.FeatureId = value.Id.ToString();
            }
        }

        /// <summary>
        /// The {@link FeatureAssignmentKey FeatureAssignmentKey} this FeatureAssignment.
        /// </summary>
        public FeatureAssignmentKey FeatureAssignmentKey
        {
            get
            {
                return FeatureAssignmentIdKey;
            }
        }

        /// <summary>
        /// Determins if two object instances are compositionally equal.  Objects of different
        /// types are never considered equal.
        /// </summary>
        /// <param name="obj">The object to compare to.</param>
        /// <returns>Returns true if the two objects are equal</returns>
        public override bool Equals(Object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Exact type match, so a subclass instance never equals a base instance even with the
            // same key, which keeps Equals symmetric.
            if (this.GetType() != obj.GetType())
            {
                return false;
            }
            FeatureAssignment externalFeatureAssignment = (FeatureAssignment)obj;
            // This uses the key type's != operator, so equality here depends on how that type
            // compares; two unset assignments both carry Guid.Empty keys and compare equal.
            if (this.FeatureAssignmentIdKey != externalFeatureAssignment.FeatureAssignmentIdKey)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Determines if two object instances are compositionally equal.  This is a strong comoparason and 
        /// object derived from FeatureAssignment would not be considered to be == to base FeatureAssignment. 
        /// </summary>
        /// <param name="r1">The first FeatureAssignment.</param>
        /// <param name="r2">The second FeatureAssignment.</param>
        /// <returns>True if they are equal.</returns>
        public static bool operator ==(FeatureAssignment r1, FeatureAssignment r2)
        {
            // object.Equals handles null on either side before calling the override: two nulls are
            // equal and one null is unequal.
            return (object.Equals(r1, r2));
        }

        /// <summary>
        /// Determines if two object instances are compositionally NOT equal.
        /// </summary>
        /// <param name="r1">The first FeatureAssignment.</param>
        /// <param name="r2">The second FeatureAssignment.</param>
        /// <returns>True if they are not equal.</returns>
        public static bool operator !=(FeatureAssignment r1, FeatureAssignment r2)
        {
            return !(r1 == r2);
        }

        /// <summary>
        /// This method derives a hash code for the object instance .
        /// </summary>
        public override int GetHashCode()
        {
            // Hash is based only on the same key that Equals compares, so equal assignments hash
            // alike; changing FeatureId after the object is placed in a hash set changes its hash.
            return FeatureAssignmentIdKey.GetHashCode();
        }


        #region Serialization Code

        /// <summary>
        /// Deserialization Constructor for FeatureAssignment primary object
        /// </summary>
        /// <param name="info">serialization info</param>
        /// <param name="context">context info</param>
        protected FeatureAssignment(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            //nothing to do
        }

        /// <summary>
        /// Serialization implementation.
        /// </summary>
        /// <param name="info">serialization info.</param>
        /// <param name="context">context info.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // serialize from base
            base.GetObjectData(info, context);
        }
        #endregion
    }
}
