namespace LanlaNex.Platform.Security.DataManagement
{
    /// <summary>
    /// Raised after group member rows were added through the data set manager.
    /// </summary>
    public delegate void GroupMemberDataSetManagerAddDelegate(object sender, GroupMemberDataSetManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after group member rows were deleted through the data set manager.
    /// </summary>
    public delegate void GroupMemberDataSetManagerDeleteDelegate(object sender, GroupMemberDataSetManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after group members were deleted by key through the data set manager.
    /// </summary>
    public delegate void GroupMemberDataSetManagerDeleteKeysDelegate(object sender, GroupMemberDataSetManagerDeleteEventArgs eventArgs);

    /// <summary>
    /// Raised before group member rows are deleted through the data set manager.
    /// </summary>
    public delegate void GroupMemberDataSetManagerPreDeleteDelegate(object sender, GroupMemberDataSetManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after group member rows were updated through the data set manager.
    /// </summary>
    public delegate void GroupMemberDataSetManagerUpdateDelegate(object sender, GroupMemberDataSetManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after a group member was added.
    /// </summary>
    public delegate void GroupMemberManagerAddDelegate(object sender, GroupMemberManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after group members were deleted.
    /// </summary>
    public delegate void GroupMemberManagerDeleteDelegate(object sender, GroupMemberManagerDeleteEventArgs eventArgs);

    /// <summary>
    /// Raised before a group member is created, outside of the transaction.
    /// </summary>
    public delegate void GroupMemberManagerPreCreateBeforeTransactionDelegate(object sender, GroupMemberManagerEventArgs eventArgs);

    /// <summary>
    /// Raised before group members are deleted.
    /// </summary>
    public delegate void GroupMemberManagerPreDeleteDelegate(object sender, GroupMemberManagerDeleteEventArgs eventArgs);

    /// <summary>
    /// Raised before a group member is updated, outside of the transaction.
    /// </summary>
    public delegate void GroupMemberManagerPreUpdateBeforeTransactionDelegate(object sender, GroupMemberManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after a group member was updated.
    /// </summary>
    public delegate void GroupMemberManagerUpdateDelegate(object sender, GroupMemberManagerEventArgs eventArgs);
}
