namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// XML namespaces of the Group types.
	/// </summary>
	public static class GroupNamespaces
	{
		public const string GroupNamespaceV1 = "urn:www.lanlanex.com/Platform/Security/Group/1.0";
	}
}
