using System;
namespace LanlaNex.Platform.Locking
{
	/// <summary>
	/// A combination of flags that allow one to control which entries are retrieved when 
	/// a query is executed against the Lock Requests table.
	/// </summary>
	[Flags]
	public enum QueryInclusionState
	{
		/// <summary>
		/// The query should retrieve <b>locked</b> entries.
		/// </summary>
		Locked			= 1 << 0,
		
		/// <summary>
		/// The query should retrieve <b>unlocked</b> entries.
		/// </summary>
		Unlocked		= 1 << 1
	}
}
