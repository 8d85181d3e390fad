using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using LanlaNex.Platform.Security.DataManagement;
using LanlaNex.Platform.Storage;
using LanlaNex.Platform.Utility;


namespace LanlaNex.Platform.FeatureManager
{
	/// <summary>
	/// Details associated with a feature.
	/// </summary>
	[XmlRootAttribute("Feature", Namespace="urn:www.lanlanex.com/Platform/Feature/1.0", IsNullable=false)]
	[XmlTypeAttribute("Feature", Namespace="urn:www.lanlanex.com/Platform/Feature/1.0")]
	[Serializable]
	public class Feature : FeatureCreationData, ISerializable
	{
		/// <summary>
		/// Construct a ready-to-serialize feature.
		/// </summary>
		public Feature()
		{
		}

		/// <summary>
		/// Construct a preloaded feature.
		/// </summary>
		public Feature( FeatureDataSet.FeatureRow row) : base( row)
		{
		}

		/// <summary>
		/// Construct a new feature with the given keys.
		/// </summary>
		/// <param name="idKey">The ID key.</param>
		/// <param name="nameKey">The name key.</param>
		public Feature( FeatureIdKey idKey, FeatureNameKey nameKey)
			: base( nameKey)
		{
			// The base constructor is handed only the name key, so the ID is written to the row
			// here; both values go straight into the row, which the base class is expected to have
			// created.
			row.FeatureId = idKey.Id.ToString();
			row.Name = nameKey.Name;
		}

		/// <summary>
		/// The ID associated with the feature.
		/// </summary>
		public FeatureIdKey FeatureIdKey
		{
			get
			{
				// A null FeatureId column yields a key for Guid.Empty rather than throwing, so an
				// unsaved feature still has a comparable ID key.
				if( row.IsNull( ((FeatureDataSet.FeatureDataTable)row.Table).FeatureIdColumn.ColumnName))
					return (FeatureIdKey)FeatureKey.Create( Guid.Empty);
				// The stored ID is text, so it is parsed back into a Guid; a value that is not a
				// valid Guid string throws a FormatException here.
				return (FeatureIdKey)FeatureKey.Create( new Guid( row.FeatureId));
			}
			set
			{
				row.FeatureId = value.Id.ToString();
			}
		}

		/// <summary>
		/// The name associated with the feature.
		/// </summary>
		public FeatureNameKey FeatureNameKey
		{
			get
			{
				// A null Name column yields a key with an empty name instead of a null key; it is
				// built through the Name setter, since Create rejects an empty string.
				if( row.IsNull( ((FeatureDataSet.FeatureDataTable)row.Table).NameColumn.ColumnName))
					return new FeatureNameKey() { Name = "" };
				return (FeatureNameKey)FeatureKey.Create( row.Name);
			}
			set
			{
				row.Name = (string)value;
			}
		}

		/// <summary>
		/// The key associated with the feature.
		/// </summary>
		public FeatureKey FeatureKey
		{
			get
			{
                // The feature is identified by its ID key; the name key plays no part in this
                // value.
                return FeatureIdKey as FeatureKey;
			}
		}

		ModificationInfo lastModified = null;
		/// <summary>
		/// Property for the time when the Feature was last modified along with the user responsible.
		/// </summary>
		public ModificationInfo LastModified
		{
			get
			{
				// The modification info is built once from the row and cached, so later reads
				// return the same object and edits made through it reach the row.
				if( lastModified == null)
				{
					lastModified = new ModificationInfo();

					if (!row.IsLastModifiedNull())
						lastModified.ModificationTime = row.LastModified;

					if (!row.IsLastModifiedByNull())
						lastModified.ModifiedBy = (string)(IdentityNameKey)IdentityKey.Create( row.LastModifiedBy);
					// Subscribing here keeps the row in step with any later change made through
					// the cached object.
					lastModified.ChangeEvent += new ModificationInfo.ChangedHandler( LastModifiedChanged);
				}
				return lastModified;
			}
			set
			{
				lastModified = value;
				// A newly assigned object is subscribed and then copied into the row at once; a
				// null value throws here.
				lastModified.ChangeEvent += new ModificationInfo.ChangedHandler( LastModifiedChanged);
				LastModifiedChanged( LastModified);
			}
		}


		/// <summary>
		/// Updates associated table with latest modification info.
		/// </summary>
		protected void LastModifiedChanged(
			ModificationInfo modificationInfo)
		{
			row.LastModified = LastModified.ModificationTime;
			// A null ModifiedBy leaves the stored LastModifiedBy untouched rather than clearing
			// it.
			if (LastModified.ModifiedBy != null)
				row.LastModifiedBy = LastModified.ModifiedBy;
		}



		/// <summary>
		/// Equals override.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			if (GetType() != obj.GetType())
				return false;

			Feature other = (Feature)obj;
			// Features are equal only when both the ID key and the name key match, and only when
			// the two runtime types are the same.
			if (this.FeatureIdKey != other.FeatureIdKey
				|| this.FeatureNameKey != other.FeatureNameKey
				)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Equals override.
		/// </summary>
		public static bool operator==(
			Feature r1,
			Feature r2)
		{
			// object.Equals handles null on either side before it calls the Equals override.
			return object.Equals( r1, r2);
		}

		/// <summary>
		/// Not equals override.
		/// </summary>
		public static bool operator!=(
			Feature r1,
			Feature r2)
		{
			return !(r1 == r2);
		}

		/// <summary>
		/// Return a hash code for use in sorting.
		/// </summary>
		public override int GetHashCode()
		{
			// Uses the same two keys as Equals, so equal features always produce the same hash.
			return this.FeatureIdKey.GetHashCode()
				^ this.FeatureNameKey.GetHashCode();
		}
		#region ISerializable Members

		protected Feature(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData (info, context);
		}
		#endregion ISerializable Members

	}
}
