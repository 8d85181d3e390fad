namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// XML namespaces of the GroupMember types.
	/// </summary>
	public static class GroupMemberNamespaces
	{
		public const string GroupMemberNamespaceV1 = "urn:www.lanlanex.com/Platform/Security/GroupMember/1.0";
	}
}
