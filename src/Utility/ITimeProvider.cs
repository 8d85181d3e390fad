using System;

namespace LanlaNex.Platform.Utility
{
	/// <summary>
	/// The clock a caller hands in, so that times are read from one source.
	/// </summary>
	public interface ITimeProvider
	{
		/// <summary>
		/// The current time.
		/// </summary>
		DateTime Now { get; }
	}
}
