#pragma warning disable 1591

namespace LanlaNex.Platform.Locking.DataManagement
{
	using System;
	using System.Xml.Serialization;
	
	using LanlaNex.Platform;

	
	[
	XmlRoot("LockManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0", IsNullable=false),
	XmlType("LockManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0"),
	Serializable
	]
	public class LockManagerEventArgs : System.EventArgs
	{
		private System.String eventType;
		/// <summary>
		/// The array is kept by reference, not copied, so later changes the caller makes to it show
		/// through Locks.
		/// </summary>
		private Lock[] locks;

		/// <summary>
		/// A public parameterless constructor is what XmlSerializer needs to create the type. An
		/// instance made this way has a null event type and null locks.
		/// </summary>
		public LockManagerEventArgs()
		{}

		public LockManagerEventArgs(string eventType, Lock[] locks)
		{
			this.eventType = eventType;
			this.locks = locks;
		}

		public System.String EventType
		{
			get
			{
				return eventType;
			}
		}
		
		public Lock[] Locks
		{
			get
			{
				return locks;
			}
		}
	}
	
	[
	XmlRoot("LockManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0", IsNullable=false),
	XmlType("LockManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0"),
	Serializable
	]
	public class LockManagerDeleteEventArgs : System.EventArgs
	{
		private System.String eventType;
		/// <summary>
		/// Same rule as in LockManagerEventArgs: the keys array is stored as passed and may be
		/// null.
		/// </summary>
		private BaseKey [] keys;

		public LockManagerDeleteEventArgs (System.String eventType, BaseKey [] keys)
		{
			this.eventType = eventType;
			this.keys = keys;
		}

		public LockManagerDeleteEventArgs () {}
		
		public System.String EventType
		{
			get
			{
				return eventType;
			}
		}
		
		public BaseKey [] Keys
		{
			get
			{
				return keys;
			}
		}
	}
	
	
	[
	XmlRoot("LockDataSetManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0", IsNullable=false),
	XmlType("LockDataSetManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0"),
	Serializable
	]
	public class LockDataSetManagerDeleteEventArgs : System.EventArgs
	{
		private System.String eventType;
		private BaseKey [] keys;

		public LockDataSetManagerDeleteEventArgs () {}

		/// <summary>
		/// The order of the two assignments does not matter, because neither depends on the other.
		/// </summary>
		public LockDataSetManagerDeleteEventArgs(System.String eventType, BaseKey [] keys)
		{
			this.keys = keys;
			this.eventType = eventType;
		}

		public System.String EventType {
			get { return eventType; }
		}
		
		public BaseKey [] Keys {
			get { return keys; }
		}			
	}
	
	
	[
	XmlRoot("LockDataSetManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0", IsNullable=false),
	XmlType("LockDataSetManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/Locking/1.0"),
	Serializable
	]
	public class LockDataSetManagerEventArgs : System.EventArgs
	{
		private LockDataSet.LockRow [] lockRows;
		private System.String eventType;

		/// <summary>
		/// Unlike the other three classes, this one has no parameterless constructor, so both
		/// values must be supplied when it is created.
		/// </summary>
		public LockDataSetManagerEventArgs(System.String eventType, LockDataSet.LockRow [] lockRows)
		{
			this.eventType = eventType;
			this.lockRows = lockRows;
		}

		public System.String EventType {
			get { return eventType; }
		}

		public LockDataSet.LockRow[] LockRows {
			get { return lockRows; }
		}
	}

}
