using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Locking.DataManagement
{
	/// <summary>
	/// Base of the lock keys. Every lock key names rows of the Locks table, whose primary key is
	/// LockId; how a key filters those rows is left to the subclasses.
	/// </summary>
	[Serializable]
	[XmlType("LockKey", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0")]
	[XmlRoot("LockKey", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0", IsNullable=false)]
	[XmlInclude(typeof(LockObjKey))]
	[XmlInclude(typeof(LockGuidKey))]
	[XmlInclude(typeof(LockKeyKey))]
	[XmlInclude(typeof(LockSessionKey))]
	[XmlInclude(typeof(LockUserKey))]
	[XmlInclude(typeof(LockSessionUserKey))]
	[XmlInclude(typeof(LockTypeKey))]
	[XmlInclude(typeof(LockObjectTypeKey))]
	[XmlInclude(typeof(LockObjectId))]
	[XmlInclude(typeof(LockObjectIdTypeKey))]
	public abstract class LockKey : BaseKey
	{
		/// <summary>
		/// The name of the Locks table's primary key column, LockId.
		/// </summary>
		public override string GetPrimaryKey()
		{
			return new LockDataSet().Locks.LockIdColumn.ColumnName;
		}

		/// <summary>
		/// The name of the table the lock keys query, Locks.
		/// </summary>
		public override string GetTablename()
		{
			return new LockDataSet().Locks.TableName;
		}
	}
}
