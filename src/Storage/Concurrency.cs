namespace LanlaNex.Platform.Storage
{
	/// <summary>
	/// The outcome of an update that checks the row's timestamp.
	/// </summary>
	public enum ConcurrencyCheckStatusType
	{
		/// <summary>The update was made.</summary>
		Success,
		/// <summary>No row with the key was found.</summary>
		RowNotFound,
		/// <summary>The row was changed by someone else since it was read.</summary>
		DifferentTimestamps,
		/// <summary>The row read back after the update does not match the data.</summary>
		ValidationCheckFailed
	}

	/// <summary>
	/// Whether an update checks the row's timestamp.
	/// </summary>
	public enum ConcurrencyModeType
	{
		/// <summary>The update is made only when the timestamp matches.</summary>
		CheckTimestamp,
		/// <summary>The timestamp check is skipped and the update always occurs.</summary>
		ForcedUpdate
	}

	/// <summary>
	/// The result of one update with a concurrency check.
	/// </summary>
	public class ConcurrentUpdateResult
	{
	}

	/// <summary>
	/// The results of a list update with a concurrency check.
	/// </summary>
	public class ConcurrentUpdateListResult
	{
	}
}
