namespace LanlaNex.Platform.Utility
{
	/// <summary>
	/// IWebServiceUrlProvider interface.
	/// </summary>
	public interface IWebServiceUrlProvider
	{
		/// <summary>
		/// Assemble a webservice url from a relative base path.
		/// </summary>
		string AssembleWebServiceUri(string servicePath);
	}
}
