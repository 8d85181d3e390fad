using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// EventArgs object that will be passed to credential manager event listeners. This event occurrs when Credentials are added/changed.
	/// </summary>
	[XmlRootAttribute("CredentialManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/CredentialManager/1.0", IsNullable = false)]
	[XmlTypeAttribute("CredentialManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/CredentialManager/1.0")]
	[Serializable]
	public class CredentialManagerEventArgs : EventArgs
	{
		private string eventType;
		private Credential[] businessObjects;

		public CredentialManagerEventArgs(){}

		public CredentialManagerEventArgs(string eventType, Credential[] businessObjects)
		{
			this.eventType = eventType;
			this.businessObjects = businessObjects;
		}

		public string EventType
		{
			get
			{
				return eventType;
			}
		}

		public Credential[] Credentials
		{
			get
			{
				return businessObjects;
			}
		}

	}

	/// <summary>
	/// EventArgs object that will be passed to credential manager event listeners. This event occurrs when Credentials are deleted.
	/// </summary>
	[XmlRootAttribute("CredentialManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/CredentialManager/1.0", IsNullable = false)]
	[XmlTypeAttribute("CredentialManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/CredentialManager/1.0")]
	[Serializable]
	public class CredentialManagerDeleteEventArgs : EventArgs
	{
		private string eventType;
		private BaseKey[] keys;

		public CredentialManagerDeleteEventArgs(string eventType, BaseKey[] keys)
		{
			this.eventType = eventType;
			this.keys = keys;
		}


		public CredentialManagerDeleteEventArgs(){}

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
	/// EventArgs object that will be passed to credential manager event listeners. This event occurrs when DataSets are deleted.
	/// </summary>
	[XmlRootAttribute("CredentialDataSetManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/CredentialManager/1.0", IsNullable = false)]
	[XmlTypeAttribute("CredentialDataSetManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/CredentialManager/1.0")]
	public class CredentialDataSetManagerDeleteEventArgs : EventArgs
	{
		private string eventType;
		private BaseKey[] keys;

		public CredentialDataSetManagerDeleteEventArgs(){}

		public CredentialDataSetManagerDeleteEventArgs(string eventType, BaseKey[] keys)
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
	/// EventArgs object that will be passed to credential manager event listeners. This event occurrs when DataSets are added or changed.
	/// </summary>
	[XmlRootAttribute("CredentialDataSetManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/CredentialManager/1.0", IsNullable = false)]
	[XmlTypeAttribute("CredentialDataSetManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/CredentialManager/1.0")]
	[Serializable]
	public class CredentialDataSetManagerEventArgs : EventArgs
	{
		private SecurityModelDataSet.CredentialRow[] credentialRows;
		private string eventType;

		public CredentialDataSetManagerEventArgs(
			string eventType, SecurityModelDataSet.CredentialRow[] credentialRows)
		{
			this.eventType = eventType;
			this.credentialRows = credentialRows;
		}

		public string EventType
		{
			get
			{
				return eventType;
			}
		}

		public SecurityModelDataSet.CredentialRow[] CredentialRows
		{
			get
			{
				return credentialRows;
			}
		}

	}
}
