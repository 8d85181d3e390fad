namespace LanlaNex.Platform.Events.DataManagement
{
	/// <summary>
	/// The events manager that the platform server implements.
	/// </summary>
	public interface IEventsManager
	{
	}
}
