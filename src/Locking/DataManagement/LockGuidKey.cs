using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Locking.DataManagement
{
	/// <summary>
	/// A lock key that names a lock by its lock id alone.
	/// </summary>
	[Serializable]
	[XmlType("LockGuidKey", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0")]
	[XmlRoot("LockGuidKey", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0", IsNullable=false)]
	public class LockGuidKey : LockObjKey
	{
	}
}
