namespace LanlaNex.Platform.Security.DataManagement
{
    /// <summary>
    /// Raised after custom profile property rows were added through the data set manager.
    /// </summary>
    public delegate void CustomProfilePropertyDataSetManagerAddDelegate(object sender, CustomProfilePropertyDataSetManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after custom profile property rows were deleted through the data set manager.
    /// </summary>
    public delegate void CustomProfilePropertyDataSetManagerDeleteDelegate(object sender, CustomProfilePropertyDataSetManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after custom profile properties were deleted by key through the data set manager.
    /// </summary>
    public delegate void CustomProfilePropertyDataSetManagerDeleteKeysDelegate(object sender, CustomProfilePropertyDataSetManagerDeleteEventArgs eventArgs);

    /// <summary>
    /// Raised before custom profile property rows are deleted through the data set manager.
    /// </summary>
    public delegate void CustomProfilePropertyDataSetManagerPreDeleteDelegate(object sender, CustomProfilePropertyDataSetManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after custom profile property rows were updated through the data set manager.
    /// </summary>
    public delegate void CustomProfilePropertyDataSetManagerUpdateDelegate(object sender, CustomProfilePropertyDataSetManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after a custom profile property was added.
    /// </summary>
    public delegate void CustomProfilePropertyManagerAddDelegate(object sender, CustomProfilePropertyManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after custom profile properties were deleted.
    /// </summary>
    public delegate void CustomProfilePropertyManagerDeleteDelegate(object sender, CustomProfilePropertyManagerDeleteEventArgs eventArgs);

    /// <summary>
    /// Raised before a custom profile property is created, outside of the transaction.
    /// </summary>
    public delegate void CustomProfilePropertyManagerPreCreateBeforeTransactionDelegate(object sender, CustomProfilePropertyManagerEventArgs eventArgs);

    /// <summary>
    /// Raised before custom profile properties are deleted.
    /// </summary>
    public delegate void CustomProfilePropertyManagerPreDeleteDelegate(object sender, CustomProfilePropertyManagerDeleteEventArgs eventArgs);

    /// <summary>
    /// Raised before a custom profile property is updated, outside of the transaction.
    /// </summary>
    public delegate void CustomProfilePropertyManagerPreUpdateBeforeTransactionDelegate(object sender, CustomProfilePropertyManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after a custom profile property was updated.
    /// </summary>
    public delegate void CustomProfilePropertyManagerUpdateDelegate(object sender, CustomProfilePropertyManagerEventArgs eventArgs);
}
