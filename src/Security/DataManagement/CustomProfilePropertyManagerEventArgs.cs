using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// EventArgs object that will be passed to custom profile manager event listeners. This event occurrs when CustomProfileProperties are added/changed on a profile.
	/// </summary>
	[XmlRootAttribute("CustomProfilePropertyManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfilePropertyManager/1.0", IsNullable = false)]
	[XmlTypeAttribute("CustomProfilePropertyManagerEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfilePropertyManager/1.0")]
	[Serializable]
	public class CustomProfilePropertyManagerEventArgs : EventArgs
	{
		private string eventType;
		private CustomProfileProperty[] businessObjects;

		public CustomProfilePropertyManagerEventArgs(){}

		public CustomProfilePropertyManagerEventArgs(string eventType, CustomProfileProperty[] businessObjects)
		{
			this.eventType = eventType;
			// The array is kept by reference, so later changes by the caller show through
			// CustomProfileProperties.
			this.businessObjects = businessObjects;
		}

		public string EventType
		{
			get
			{
				return eventType;
			}
		}

		public CustomProfileProperty[] CustomProfileProperties
		{
			get
			{
				return businessObjects;
			}
		}
	}

	/// <summary>
	/// EventArgs object that will be passed to custom profile manager event listeners. This event occurrs when CustomProfile(s) are deleted.
	/// </summary>
	[XmlRootAttribute("CustomProfilePropertyManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfilePropertyManager/1.0", IsNullable = false)]
	[XmlTypeAttribute("CustomProfilePropertyManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfilePropertyManager/1.0")]
	[Serializable]
	public class CustomProfilePropertyManagerDeleteEventArgs : EventArgs
	{
		private string eventType;
		private BaseKey[] keys;

		public CustomProfilePropertyManagerDeleteEventArgs(string eventType, BaseKey[] keys)
		{
			this.eventType = eventType;
			// The keys are kept by reference and are not copied.
			this.keys = keys;
		}


		public CustomProfilePropertyManagerDeleteEventArgs(){}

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
	/// EventArgs object that will be passed to custom profile manager event listeners. This event occurrs when CustomProfileProperty DataSet(s) are deleted.
	/// </summary>
	[XmlRootAttribute("CustomProfilePropertyDataSetManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfilePropertyManager/1.0", IsNullable = false)]
	[XmlTypeAttribute("CustomProfilePropertyDataSetManagerDeleteEventArgs", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfilePropertyManager/1.0")]
	public class CustomProfilePropertyDataSetManagerDeleteEventArgs : EventArgs
	{
		private string eventType;
		private BaseKey[] keys;

		public CustomProfilePropertyDataSetManagerDeleteEventArgs(){}

		public CustomProfilePropertyDataSetManagerDeleteEventArgs(string eventType, BaseKey[] keys)
		{
			// The keys are kept by reference and are not copied.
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
}
