namespace LanlaNex.Platform.Storage
{
	/// <summary>
	/// Summary description for IRelationshipContainer.
	/// </summary>
	public interface IRelationshipContainer
	{
		/// <summary>
		/// Get the type of this relationship container.
		/// </summary>
		string ContainerType
		{
			// Implementations expose these values read-only, so relationship data is set only by
			// the implementing type.
			get;
		}

		/// <summary>
		/// GetParentKey.
		/// </summary>
		KeySet ParentKey
		{
			get;
		}

		/// <summary>
		/// GetLastModified.
		/// </summary>
		ModificationInfo LastModified
		{
			get;
		}

		/// <summary>
		/// GetChildKeys.
		/// </summary>
		KeySet[] ChildKeys
		{
			get;
		}
	}
}
