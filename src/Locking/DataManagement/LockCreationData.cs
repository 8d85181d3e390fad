using System;
using System.Xml.Serialization;
using LanlaNex.Platform.Security.DataManagement;

namespace LanlaNex.Platform.Locking.DataManagement
{
	/// <summary>
	/// Contains the data used to create a <see cref="Lock"/>.
	/// </summary>	
	[Serializable]
	[XmlTypeAttribute("LockCreationData", AnonymousType=false, Namespace="urn:www.lanlanex.com/Platform/Locking/Lock/1.0")]
	[XmlRootAttribute("LockCreationData", Namespace="urn:www.lanlanex.com/Platform/Locking/Lock/1.0", IsNullable=false)]
	public class LockCreationData
	{
		/// <summary>
		/// Row object
		/// </summary>
		[NonSerialized]
		protected internal LockDataSet.LockRow row;	

		/// <summary>
		///  Default constructor.
		/// </summary>
		internal LockCreationData()
		{
			// The parameterless constructor is internal, so outside callers must supply a row or
			// go through Lock, which starts with no row until CreateNewRow runs.
			this.row = null;
		}

		/// <summary>
		///  Create the Lock creation data from <see cref="LockDataSet.LockRow"/>
		/// </summary>
		/// <param name="row"></param>
		public LockCreationData(LockDataSet.LockRow row)
		{            
			// The row is held by reference, so later edits to it through either object are seen by
			// both.
			this.row = row;
		}
		
		/// <summary>
		/// Data row containing the lock.
		/// </summary>
		[XmlIgnoreAttribute()]
		public LockDataSet.LockRow Row
		{
			// Row is excluded from XML serialization and the field is NonSerialized, so a
			// deserialized instance always comes back with a null row.
			get { return this.row; }
			set { this.row = value; }
		}
	}
}
