namespace LanlaNex.Platform.Utility
{
	/// <summary>
	/// IWebServiceUrlProviderFactory interface
	/// </summary>
	public interface IWebServiceUrlProviderFactory
	{
		/// <summary>
		/// Gets an instance of the browser provider
		/// </summary>
		IWebServiceUrlProvider WebServiceUrlProvider
		{
			// Callers receive the provider through this property and never choose which
			// implementation is used.
			get;
		}
	}
}
