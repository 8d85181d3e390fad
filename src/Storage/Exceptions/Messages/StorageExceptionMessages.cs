namespace LanlaNex.Platform.Storage.Exceptions.Messages
{
	/// <summary>
	/// Message ids of the storage exceptions.
	/// </summary>
	public sealed class StorageExceptionMessages
	{
		private StorageExceptionMessages()
		{
		}

		public enum Strings
		{
			/// <summary>Key sets of different length were compared.</summary>
			DispatchKeysMustMatch,
			/// <summary>Key sets hold different primary keys at one position.</summary>
			KeySetsContainDifferentKeys
		}
	}
}
