namespace LanlaNex.Platform.Security.DataManagement
{
    /// <summary>
    /// Raised after credential rows were added through the data set manager.
    /// </summary>
    public delegate void CredentialDataSetManagerAddDelegate(object sender, CredentialDataSetManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after credential rows were deleted through the data set manager.
    /// </summary>
    public delegate void CredentialDataSetManagerDeleteDelegate(object sender, CredentialDataSetManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after credentials were deleted by key through the data set manager.
    /// </summary>
    public delegate void CredentialDataSetManagerDeleteKeysDelegate(object sender, CredentialDataSetManagerDeleteEventArgs eventArgs);

    /// <summary>
    /// Raised before credential rows are deleted through the data set manager.
    /// </summary>
    public delegate void CredentialDataSetManagerPreDeleteDelegate(object sender, CredentialDataSetManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after credential rows were updated through the data set manager.
    /// </summary>
    public delegate void CredentialDataSetManagerUpdateDelegate(object sender, CredentialDataSetManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after a credential was added.
    /// </summary>
    public delegate void CredentialManagerAddDelegate(object sender, CredentialManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after credentials were deleted.
    /// </summary>
    public delegate void CredentialManagerDeleteDelegate(object sender, CredentialManagerDeleteEventArgs eventArgs);

    /// <summary>
    /// Raised before a credential is created, outside of the transaction.
    /// </summary>
    public delegate void CredentialManagerPreCreateBeforeTransactionDelegate(object sender, CredentialManagerEventArgs eventArgs);

    /// <summary>
    /// Raised before credentials are deleted.
    /// </summary>
    public delegate void CredentialManagerPreDeleteDelegate(object sender, CredentialManagerDeleteEventArgs eventArgs);

    /// <summary>
    /// Raised before a credential is updated, outside of the transaction.
    /// </summary>
    public delegate void CredentialManagerPreUpdateBeforeTransactionDelegate(object sender, CredentialManagerEventArgs eventArgs);

    /// <summary>
    /// Raised after a credential was updated.
    /// </summary>
    public delegate void CredentialManagerUpdateDelegate(object sender, CredentialManagerEventArgs eventArgs);
}
