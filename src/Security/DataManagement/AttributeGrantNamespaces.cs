namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// XML namespaces of the AttributeGrant types.
	/// </summary>
	public static class AttributeGrantNamespaces
	{
		public const string AttributeGrantNamespaceV1 = "urn:www.lanlanex.com/Platform/Security/AttributeGrant/1.0";
	}
}
