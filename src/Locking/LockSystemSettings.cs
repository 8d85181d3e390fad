using System;
using LanlaNex.Platform.Configuration;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Locking
{
	/// <summary>
	/// This class is intended to add Lock system settings support for the client.
	/// </summary>
	public class LockSystemSettings
	{
		const string NeverExpires = "NeverExpires";
	
		/// <summary>
		/// This constructor takes no arguments.
		/// </summary>
		public LockSystemSettings()
		{
			// The settings are read from the LockManagement group each time a property is queried
			// through this object.
			settings = new SystemSettings("LockManagement");
		}
		
		/// <summary>
		/// System Setting:  Lock.Expires
		/// </summary>
		public TimeSpan Expiration
		{
			get
			{
				SystemProperty p = settings.GetProperty("Lock.Expires");
				// A missing property or a "NeverExpires" value is reported as TimeSpan.MaxValue.
				if (p == null || p.PropertyValue == null || p.PropertyValue == LockSystemSettings.NeverExpires)
				{
					return TimeSpan.MaxValue;
				}
				return TimeSpan.Parse(p.PropertyValue);
			}
		}
		
		
		/// <summary>
		/// This property contains the constant string in the client only that represents an
		/// a Lock that never expires.
		/// </summary>
		public string LockNeverExpires
		{
			get
			{
				return (LockSystemSettings.NeverExpires);
			}
		}
			
		/// <summary>
		/// {@link SystemSettings SystemSettings} cached earlier
		/// </summary>
		private SystemSettings settings;
	}
}
