using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// EventArgs object that will be passed to standard profile manager event listeners. This event occurrs when StandardProfiles are added/changed.
	/// </summary>
	[XmlRootAttribute("StandardProfileManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/StandardProfileManager/1.0", IsNullable = false)]
	[XmlTypeAttribute("StandardProfileManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/StandardProfileManager/1.0")]
	[Serializable]
	public class StandardProfileManagerEventArgs : EventArgs
	{
		private string eventType;
		private StandardProfile[] businessObjects;

		public StandardProfileManagerEventArgs(){}

		public StandardProfileManagerEventArgs(string eventType, StandardProfile[] businessObjects)
		{
			this.eventType = eventType;
			// The array is kept by reference, so later changes by the caller show through
			// StandardProfiles.
			this.businessObjects = businessObjects;
		}

		public string EventType
		{
			get
			{
				return eventType;
			}
		}

		public StandardProfile[] StandardProfiles
		{
			get
			{
				return businessObjects;
			}
		}

	}

	/// <summary>
	/// EventArgs object that will be passed to standard profile manager event listeners. This event occurrs when StandardProfiles are deleted.
	/// </summary>
	[XmlRootAttribute("StandardProfileManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/StandardProfileManager/1.0", IsNullable = false)]
	[XmlTypeAttribute("StandardProfileManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/StandardProfileManager/1.0")]
	[Serializable]
	public class StandardProfileManagerDeleteEventArgs : EventArgs
	{
		private string eventType;
		private BaseKey[] keys;

		public StandardProfileManagerDeleteEventArgs(string eventType, BaseKey[] keys)
		{
			this.eventType = eventType;
			// The keys are kept by reference and are not copied.
			this.keys = keys;
		}


		public StandardProfileManagerDeleteEventArgs(){}

		public string EventType
		{
			get
			{
				return eventType;
			}
		}


		public BaseKey[] Keys
		{
			get
			{
				return keys;
			}
		}

	}


	/// <summary>
	/// EventArgs object that will be passed to standard profile manager event listeners. This event occurrs when DataSets are deleted.
	/// </summary>
	[XmlRootAttribute("StandardProfileDataSetManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/StandardProfileManager/1.0", IsNullable = false)]
	[XmlTypeAttribute("StandardProfileDataSetManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/StandardProfileManager/1.0")]
	public class StandardProfileDataSetManagerDeleteEventArgs : EventArgs
	{
		private string eventType;
		private BaseKey[] keys;

		public StandardProfileDataSetManagerDeleteEventArgs(){}

		public StandardProfileDataSetManagerDeleteEventArgs(string eventType, BaseKey[] keys)
		{
			this.keys = keys;
            this.eventType = eventType;
		}

		public string EventType
		{
			get
			{
				return eventType;
			}
		}


		public BaseKey[] Keys
		{
			get
			{
				return keys;
			}
		}

	}

	
	/// <summary>
	/// EventArgs object that will be passed to standard profile manager event listeners. This event occurrs when DataSets are added or changed.
	/// </summary>
	[XmlRootAttribute("StandardProfileDataSetManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/StandardProfileManager/1.0", IsNullable = false)]
	[XmlTypeAttribute("StandardProfileDataSetManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/StandardProfileManager/1.0")]
	[Serializable]
	public class StandardProfileDataSetManagerEventArgs : EventArgs
	{
		private SecurityModelDataSet.StandardProfilePropertiesRow[] standardProfilePropertiesRows;
		private string eventType;

		public StandardProfileDataSetManagerEventArgs(
			string eventType, SecurityModelDataSet.StandardProfilePropertiesRow[] standardProfilePropertiesRows)
		{
			this.eventType = eventType;
			// The rows are kept by reference and stay attached to their data set.
			this.standardProfilePropertiesRows = standardProfilePropertiesRows;
		}

		public string EventType
		{
			get
			{
				return eventType;
			}
		}

		public SecurityModelDataSet.StandardProfilePropertiesRow[] StandardProfilePropertiesRows
		{
			get
			{
				return standardProfilePropertiesRows;
			}
		}

	}
}
