using System;
using System.Xml.Serialization;


namespace LanlaNex.Platform.Locking.DataManagement
{
	/// <summary>
	/// LockManagerEvents provides the events exposed by the LockManagerBase objects.  
	/// The Event interfaces are split from the Object interfaces to help facilitate partitioning 
	/// as well as to speed up development. 
	/// </summary>
	[XmlType("LockExpireManagerEvents", Namespace="urn:www.lanlanex.com/Platform/Locking/LockManager/1.0")]
	[XmlRoot(ElementName="LockExpireManagerEvents", Namespace="urn:www.lanlanex.com/Platform/Locking/LockManager/1.0", IsNullable=false)]
	public interface ILockExpireManagerEvents
	{

		/// <summary>
		/// An instance of Lock has expired.
		/// </summary>
		event LockManagerExpireDelegate ExpireLockEvent;
		
	}
}
