using System;
using System.Collections;
using System.Xml.Serialization;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// FilterItemCollection stores a list of FilterItems.
	/// </summary>
	[XmlTypeAttribute("FilterItemCollection", Namespace="urn:www.lanlanex.com/Platform/Security/1.0")]
	[XmlRootAttribute("FilterItemCollection", Namespace="urn:www.lanlanex.com/Platform/Security/1.0", IsNullable = false)]
	[Serializable]
	public class FilterItemCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public FilterItemCollection() {}

		/// <summary>
		/// Add a FilterItem to the collection.
		/// </summary>
		/// <param name="filterItem">FilterItem.</param>
		public void Add(FilterItem filterItem)
		{
			// No type check is made beyond the parameter type, and null items are accepted.
			this.InnerList.Add(filterItem);
		}

		/// <summary>
		/// FilterItemCollection indexer.
		/// </summary>
		public FilterItem this[int index]
		{
			get
			{
				// Throws ArgumentOutOfRangeException for an index outside 0 to Count - 1; there is
				// no setter.
				return (FilterItem) this.InnerList[index];
			}
		}
	}
}
