using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// EventArgs object that will be passed to identity manager event listeners. This event occurrs when Identities are added/changed.
	/// </summary>
	[XmlRootAttribute("IdentityManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/IdentityManager/1.0", IsNullable = false)]
	[XmlTypeAttribute("IdentityManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/IdentityManager/1.0")]
	[Serializable]
	public class IdentityManagerEventArgs : EventArgs
	{
		private string eventType;
		private Identity[] businessObjects;

		public IdentityManagerEventArgs(){}

		public IdentityManagerEventArgs(string eventType, Identity[] businessObjects)
		{
			this.eventType = eventType;
			// The array is kept by reference, so later changes by the caller show through
			// Identities.
			this.businessObjects = businessObjects;
		}

		public string EventType
		{
			get
			{
				return eventType;
			}
		}

		public Identity[] Identities
		{
			get
			{
				return businessObjects;
			}
		}

	}

	/// <summary>
	/// EventArgs object that will be passed to identity manager event listeners. This event occurrs when Identities are deleted.
	/// </summary>
	[XmlRootAttribute("IdentityManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/IdentityManager/1.0", IsNullable = false)]
	[XmlTypeAttribute("IdentityManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/IdentityManager/1.0")]
	[Serializable]
	public class IdentityManagerDeleteEventArgs : EventArgs
	{
		private string eventType;
		private BaseKey[] keys;

		public IdentityManagerDeleteEventArgs(string eventType, BaseKey[] keys)
		{
			this.eventType = eventType;
			// The keys are kept by reference and are not copied.
			this.keys = keys;
		}


		public IdentityManagerDeleteEventArgs(){}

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
	/// EventArgs object that will be passed to identity manager event listeners. This event occurrs when DataSets are deleted.
	/// </summary>
	[XmlRootAttribute("IdentityDataSetManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/IdentityManager/1.0", IsNullable = false)]
	[XmlTypeAttribute("IdentityDataSetManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/IdentityManager/1.0")]
	public class IdentityDataSetManagerDeleteEventArgs : EventArgs
	{
		private string eventType;
		private BaseKey[] keys;

		public IdentityDataSetManagerDeleteEventArgs(){}

		public IdentityDataSetManagerDeleteEventArgs(string eventType, BaseKey[] keys)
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
	/// EventArgs object that will be passed to identity manager event listeners. This event occurrs when DataSets are added or changed.
	/// </summary>
	[XmlRootAttribute("IdentityDataSetManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/IdentityManager/1.0", IsNullable = false)]
	[XmlTypeAttribute("IdentityDataSetManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/IdentityManager/1.0")]
	[Serializable]
	public class IdentityDataSetManagerEventArgs : EventArgs
	{
		private SecurityModelDataSet.IdentityRow[] identityRows;
		private string eventType;

		public IdentityDataSetManagerEventArgs(
			string eventType, SecurityModelDataSet.IdentityRow[] identityRows)
		{
			this.eventType = eventType;
			this.identityRows = identityRows;
		}

		public string EventType
		{
			get
			{
				return eventType;
			}
		}

		public SecurityModelDataSet.IdentityRow[] IdentityRows
		{
			get
			{
				return identityRows;
			}
		}

	}
}
