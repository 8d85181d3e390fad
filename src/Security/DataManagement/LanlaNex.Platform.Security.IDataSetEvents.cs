namespace LanlaNex.Platform.Security.DataManagement
{
	using LanlaNex.Platform.Storage;


	/// <summary>
	/// Lets a caller change dataset data without firing the matching database events.
	/// </summary>
	public interface IDataSetEvents
	{
		/// <summary>
		/// Sets if database events should be supressed.  This is useful for when you
		/// want to modify a dataset ... and only the data.  This property will 
		/// supress database changes firing their corresponding database event.
		/// </summary>
		bool SuppressEvents
		{
			// While true, database changes do not raise their corresponding events.
			get;
			// Setting this to false again restores normal event firing for later changes.
			set;
		}
	}
}
