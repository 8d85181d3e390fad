/*
 * Identifies a lockable object by either a Guid or an int, and reports which database column and
 * string value to use for it. The int form stores DefaultGuid in the Guid field. ToColumn and
 * ToValue both compare the Guid against DefaultGuid: on a match they pick the int column and
 * value, otherwise the Guid ones.
 */
using System;
using System.Xml.Serialization;
using System.Globalization;

namespace LanlaNex.Platform.Locking.DataManagement
{
	[Serializable]
	[XmlType( Namespace = "urn:www.lanlanex.com/Platform/Locking/Lock/1.0" )]
	[XmlRoot( Namespace = "urn:www.lanlanex.com/Platform/Locking/Lock/1.0", IsNullable = false )]
	public class ObjectIdKey : ILockKeyType
	{
		public static ObjectIdKey Create( Guid objectId )
		{
			return new ObjectIdKey( objectId );
		}

		public static ObjectIdKey Create( int objectId )
		{
			return new ObjectIdKey( objectId );
		}

		// XmlSerializer requires a default constructor
		public ObjectIdKey() { }

		internal ObjectIdKey( Guid objectId )
		{
			this.objectId_guid = objectId;
			this.objectId_int = 0;
		}

		internal ObjectIdKey( int objectId )
		{
			this.objectId_int = objectId;
			this.objectId_guid = DefaultGuid;
		}

		/// <summary>
		/// Parses the argument's string form as a Guid, so a null argument throws and text not in a
		/// Guid format raises FormatException; the int part is left at zero.
		/// </summary>
		public ObjectIdKey( object objectId )
		{
			this.objectId_guid = new Guid( objectId.ToString() );
			this.objectId_int = 0;
		}

		public ObjectIdKey( byte[] objectId_guid, object objectId_int )
		{
			this.objectId_guid = new Guid( objectId_guid );
			// Invariant culture keeps parsing independent of the thread culture; for example an
			// argument whose string is "42" gives 42, while text outside the int range throws.
			this.objectId_int = int.Parse( objectId_int.ToString(), CultureInfo.InvariantCulture);
		}

		public ObjectIdKey( object objectId_guid, object objectId_int )
		{
			this.objectId_guid = new Guid( objectId_guid.ToString() );
			this.objectId_int = int.Parse( objectId_int.ToString(), CultureInfo.InvariantCulture );
		}

		public string ToColumn()
		{
			if ( IsDefaultGuid() )
				return "OBJECT_ID_INT";

			return "OBJECT_ID_GUID";
		}

		public string ToValue()
		{
			if ( IsDefaultGuid() )
				return objectId_int.ToString( CultureInfo.InvariantCulture);

			return objectId_guid.ToString();
		}

		public string ToGuidValue()
		{
			return objectId_guid.ToString();
		}

		public int ToIntValue()
		{
			return objectId_int;
		}

		public Guid Type_Guid
		{
			get { return objectId_guid; }
			set { objectId_guid = value; }
		}

		public int Type_Int
		{
			get { return objectId_int; }
			set { objectId_int = value; }
		}

		private bool IsDefaultGuid()
		{
			// Ordinal comparison of the two string forms matches only when the stored Guid equals
			// DefaultGuid exactly.
			if ( String.Compare( objectId_guid.ToString(), DefaultGuid.ToString(), System.StringComparison.Ordinal ) == 0 )
				return true;

			return false;
		}

		readonly Guid DefaultGuid = new Guid( "00000000-0000-0000-0000-000000000000" );

		private Guid objectId_guid;
		private int objectId_int;
	}
}
