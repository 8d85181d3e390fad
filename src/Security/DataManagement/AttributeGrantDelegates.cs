namespace LanlaNex.Platform.Security.DataManagement
{
    /// <summary>
    /// Raised after attribute grant rows were added through the data set manager.
    /// </summary>
    public delegate void AttributeGrantDataSetManagerAddDelegate(object sender, AttributeGrantDataSetManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after attribute grant rows were deleted through the data set manager.
    /// </summary>
    public delegate void AttributeGrantDataSetManagerDeleteDelegate(object sender, AttributeGrantDataSetManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after attribute grants were deleted by key through the data set manager.
    /// </summary>
    public delegate void AttributeGrantDataSetManagerDeleteKeysDelegate(object sender, AttributeGrantDataSetManagerDeleteEventArgs eventArgs);

    /// <summary>
    /// Raised before attribute grant rows are deleted through the data set manager.
    /// </summary>
    public delegate void AttributeGrantDataSetManagerPreDeleteDelegate(object sender, AttributeGrantDataSetManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after attribute grant rows were updated through the data set manager.
    /// </summary>
    public delegate void AttributeGrantDataSetManagerUpdateDelegate(object sender, AttributeGrantDataSetManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after an attribute grant was added.
    /// </summary>
    public delegate void AttributeGrantManagerAddDelegate(object sender, AttributeGrantManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after attribute grants were deleted.
    /// </summary>
    public delegate void AttributeGrantManagerDeleteDelegate(object sender, AttributeGrantManagerDeleteEventArgs eventArgs);

    /// <summary>
    /// Raised before an attribute grant is created, outside of the transaction.
    /// </summary>
    public delegate void AttributeGrantManagerPreCreateBeforeTransactionDelegate(object sender, AttributeGrantManagerEventArgs eventArgs);

    /// <summary>
    /// Raised before attribute grants are deleted.
    /// </summary>
    public delegate void AttributeGrantManagerPreDeleteDelegate(object sender, AttributeGrantManagerDeleteEventArgs eventArgs);

    /// <summary>
    /// Raised before an attribute grant is updated, outside of the transaction.
    /// </summary>
    public delegate void AttributeGrantManagerPreUpdateBeforeTransactionDelegate(object sender, AttributeGrantManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after an attribute grant was updated.
    /// </summary>
    public delegate void AttributeGrantManagerUpdateDelegate(object sender, AttributeGrantManagerEventArgs eventArgs);
}
