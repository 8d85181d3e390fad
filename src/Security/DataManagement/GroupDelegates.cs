namespace LanlaNex.Platform.Security.DataManagement
{
    /// <summary>
    /// Raised after group rows were added through the data set manager.
    /// </summary>
    public delegate void GroupDataSetManagerAddDelegate(object sender, GroupDataSetManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after group rows were deleted through the data set manager.
    /// </summary>
    public delegate void GroupDataSetManagerDeleteDelegate(object sender, GroupDataSetManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after groups were deleted by key through the data set manager.
    /// </summary>
    public delegate void GroupDataSetManagerDeleteKeysDelegate(object sender, GroupDataSetManagerDeleteEventArgs eventArgs);

    /// <summary>
    /// Raised before group rows are deleted through the data set manager.
    /// </summary>
    public delegate void GroupDataSetManagerPreDeleteDelegate(object sender, GroupDataSetManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after group rows were updated through the data set manager.
    /// </summary>
    public delegate void GroupDataSetManagerUpdateDelegate(object sender, GroupDataSetManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after a group was added.
    /// </summary>
    public delegate void GroupManagerAddDelegate(object sender, GroupManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after groups were deleted.
    /// </summary>
    public delegate void GroupManagerDeleteDelegate(object sender, GroupManagerDeleteEventArgs eventArgs);

    /// <summary>
    /// Raised before a group is created, outside of the transaction.
    /// </summary>
    public delegate void GroupManagerPreCreateBeforeTransactionDelegate(object sender, GroupManagerEventArgs eventArgs);

    /// <summary>
    /// Raised before groups are deleted.
    /// </summary>
    public delegate void GroupManagerPreDeleteDelegate(object sender, GroupManagerDeleteEventArgs eventArgs);

    /// <summary>
    /// Raised before a group is updated, outside of the transaction.
    /// </summary>
    public delegate void GroupManagerPreUpdateBeforeTransactionDelegate(object sender, GroupManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after a group was updated.
    /// </summary>
    public delegate void GroupManagerUpdateDelegate(object sender, GroupManagerEventArgs eventArgs);
}
