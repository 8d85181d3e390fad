using System.Xml;

namespace LanlaNex.Platform.Locking.DataManagement
{
	/// <summary>
	/// The configuration parameters of the locking component, read from the application's
	/// configuration file: LockConfig[@DeleteLock] under the configuration element.
	/// </summary>
	[System.Serializable]
	public class LockConfig
	{
		private bool deleteLock;

		/// <summary>
		/// Reads the settings as the file holds them now.
		/// </summary>
		public LockConfig()
		{
			XmlDocument document = LanlaNex.Platform.Configuration.Application.LoadConfigurationFile();
			XmlElement lockConfig = document.DocumentElement.SelectSingleNode("LockConfig") as XmlElement;
			if (lockConfig != null && lockConfig.HasAttribute("DeleteLock"))
			{
				deleteLock = bool.Parse(lockConfig.GetAttribute("DeleteLock"));
			}
		}

		/// <summary>
		/// Whether a new lock is deleted from the data store rather than kept for record keeping;
		/// false when the file does not say.
		/// </summary>
		public bool DeleteLock
		{
			get { return deleteLock; }
		}
	}
}
