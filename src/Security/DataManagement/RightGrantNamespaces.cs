namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// XML namespaces of the RightGrant types.
	/// </summary>
	public static class RightGrantNamespaces
	{
		public const string RightGrantNamespaceV1 = "urn:www.lanlanex.com/Platform/Security/RightGrant/1.0";
	}
}
