namespace LanlaNex.Platform.HelpManager
{
	using System;
	using System.Xml.Serialization;

	/// <summary>
	/// Event arguments passed to event handlers in the HelpControlManager class.
	/// </summary>
	[Serializable]
	[XmlRoot(Namespace = "urn:www.lanlanex.com/Platform/HelpManager/1.0")]
	[XmlType(Namespace = "urn:www.lanlanex.com/Platform/HelpManager/1.0")]
	public class HelpControlManagerEventArgs : EventArgs
	{
		string eventType;
		HelpControl[] businessObjects;

		public HelpControlManagerEventArgs() {}

		public HelpControlManagerEventArgs(string eventType, HelpControl[] businessObjects)
		{
			this.eventType = eventType;
			this.businessObjects = businessObjects;
		}

		public string EventType
		{
			get { return this.eventType; }
		}

		/// <summary>
		/// Gets the <see cref="HelpControl"/> instances referred to by
		/// the event.
		/// </summary>
		public HelpControl[] HelpControls
		{
			get { return this.businessObjects; }
		}
	}

	/// <summary>
	/// Event arguments passed to delete event handlers in the HelpControlManager class.
	/// </summary>
	[Serializable]
	[XmlRoot(Namespace = "urn:www.lanlanex.com/Platform/HelpManager/1.0")]
	[XmlType(Namespace = "urn:www.lanlanex.com/Platform/HelpManager/1.0")]
	public class HelpControlManagerDeleteEventArgs : EventArgs
	{
		string eventType;
		BaseKey[] keys;

		public HelpControlManagerDeleteEventArgs() {}

		public HelpControlManagerDeleteEventArgs(string eventType, BaseKey[] keys)
		{
			this.eventType = eventType;
			this.keys = keys;
		}

		public string EventType
		{
			get { return this.eventType; }
		}

		public BaseKey[] Keys
		{
			get { return this.keys; }
		}
	}

	/// <summary>
	/// Event arguments passed to HelpControlDataSetManager delete event handlers.
	/// </summary>
	[Serializable]
	[XmlRoot(Namespace = "urn:www.lanlanex.com/Platform/HelpManager/1.0")]
	[XmlType(Namespace = "urn:www.lanlanex.com/Platform/HelpManager/1.0")]
	public class HelpControlDataSetManagerDeleteEventArgs : EventArgs
	{
		string eventType;
		BaseKey[] keys;

		public HelpControlDataSetManagerDeleteEventArgs() {}

		public HelpControlDataSetManagerDeleteEventArgs(string eventType, BaseKey[] keys)
		{
			this.eventType = eventType;
			this.keys = keys;
		}

		public string EventType
		{
			get { return this.eventType; }
		}

		public BaseKey[] Keys
		{
			get { return this.keys; }
		}
	}

	/// <summary>
	/// Event arguments passed to HelpControlDataSetManager event handlers.
	/// </summary>
	[Serializable]
	[XmlRoot(Namespace = "urn:www.lanlanex.com/Platform/HelpManager/1.0")]
	[XmlType(Namespace = "urn:www.lanlanex.com/Platform/HelpManager/1.0")]
	public class HelpControlDataSetManagerEventArgs : EventArgs
	{
		string eventType;
		HelpControlDataSet.HelpControlRow[] helpControlRows;

		public HelpControlDataSetManagerEventArgs() {}

		public HelpControlDataSetManagerEventArgs(string eventType, HelpControlDataSet.HelpControlRow[] helpControlRows)
		{
			this.eventType = eventType;
			this.helpControlRows = helpControlRows;
		}

		public string EventType
		{
			get { return this.eventType; }
		}

		/// <summary>
		/// Gets the help control rows referred to by
		/// the event.
		/// </summary>
		public HelpControlDataSet.HelpControlRow[] HelpControlRows
		{
			get { return this.helpControlRows; }
		}
	}
}
