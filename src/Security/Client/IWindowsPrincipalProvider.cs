namespace LanlaNex.Platform.Security.Client
{
	/// <summary>
	/// The base of IPrincipalProvider.
	/// </summary>
	public interface IWindowsPrincipalProvider
	{
	}
}
