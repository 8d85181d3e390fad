using System;

namespace LanlaNex.Platform.Locking.DataManagement
{
	/// <summary>
	/// An interface that defines a single method of converting byte[] to
	/// an existing type.
	/// </summary>
	internal interface ILockKeyType
	{
		/// <summary>
		/// Convert from the database serialized binary content to an existing
		/// type.
		/// </summary>
		/// <returns>The converted value.</returns>
		string ToValue();
	}
}
