using System;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Storage
{
	/// <summary>
	/// When an object was last changed and by whom. The owning business object listens to
	/// ChangeEvent and copies the values into its row.
	/// </summary>
	[Serializable, XmlType("ModificationInfo", Namespace = "urn:www.lanlanex.com/Platform/Storage/1.0")]
	public class ModificationInfo
	{
		/// <summary>
		/// Handles a change of either value.
		/// </summary>
		public delegate void ChangedHandler(ModificationInfo modificationInfo);

		/// <summary>
		/// Raised after a value is set.
		/// </summary>
		public event ChangedHandler ChangeEvent;

		private DateTime modificationTime;
		private string modifiedBy;

		public ModificationInfo()
		{
		}

		public DateTime ModificationTime
		{
			get { return modificationTime; }
			set
			{
				modificationTime = value;
				OnChange();
			}
		}

		public string ModifiedBy
		{
			get { return modifiedBy; }
			set
			{
				modifiedBy = value;
				OnChange();
			}
		}

		private void OnChange()
		{
			if (ChangeEvent != null)
			{
				ChangeEvent(this);
			}
		}
	}
}
