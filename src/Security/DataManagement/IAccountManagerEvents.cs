/*
 * Declares the events a subscriber can attach to for identity, credential and standard profile
 * changes made through the account manager, on top of those inherited from
 * IAccountManagerBaseEvents. Each of the three entities gets add, update, delete and pre-delete
 * events, plus a Static-prefixed set that also carries pre-create and pre-update events. Delete
 * and pre-delete handlers receive the Delete event-args type of their entity; add and update
 * handlers receive the plain one.
 */
namespace LanlaNex.Platform.Security.DataManagement
{
    /// <summary>
    /// Events raised by the account manager for its identities, credentials and standard profiles
    /// </summary>
    public interface IAccountManagerEvents : IAccountManagerBaseEvents
    {
        /// <summary>
        /// Each entity's instance events come in the same order: add, update, delete, pre-delete.
        /// </summary>
        event IdentityManagerAddDelegate AddIdentityEvent;
        event IdentityManagerUpdateDelegate UpdateIdentityEvent;
        event IdentityManagerDeleteDelegate DeleteIdentityEvent;
        event IdentityManagerPreDeleteDelegate PreDeleteIdentityEvent;
        event CredentialManagerAddDelegate AddCredentialEvent;
        event CredentialManagerUpdateDelegate UpdateCredentialEvent;
        event CredentialManagerDeleteDelegate DeleteCredentialEvent;
        event CredentialManagerPreDeleteDelegate PreDeleteCredentialEvent;
        event StandardProfileManagerAddDelegate AddStandardProfileEvent;
        event StandardProfileManagerUpdateDelegate UpdateStandardProfileEvent;
        event StandardProfileManagerDeleteDelegate DeleteStandardProfileEvent;
        event StandardProfileManagerPreDeleteDelegate PreDeleteStandardProfileEvent;
        /// <summary>
        /// The Static-prefixed events repeat the four instance events per entity and add the two
        /// before-transaction events, which have no instance-level counterpart here.
        /// </summary>
        event IdentityManagerAddDelegate StaticAddIdentityEvent;
        event IdentityManagerUpdateDelegate StaticUpdateIdentityEvent;
        event IdentityManagerDeleteDelegate StaticDeleteIdentityEvent;
        event IdentityManagerPreDeleteDelegate StaticPreDeleteIdentityEvent;
        /// <summary>
        /// The delegate's own summary says this is raised before the identity is created and
        /// outside the transaction, so handlers are not part of that transaction's work.
        /// </summary>
        event IdentityManagerPreCreateBeforeTransactionDelegate StaticPreCreateBeforeTransactionIdentityEvent;
        event IdentityManagerPreUpdateBeforeTransactionDelegate StaticPreUpdateBeforeTransactionIdentityEvent;
        event CredentialManagerAddDelegate StaticAddCredentialEvent;
        event CredentialManagerUpdateDelegate StaticUpdateCredentialEvent;
        event CredentialManagerDeleteDelegate StaticDeleteCredentialEvent;
        event CredentialManagerPreDeleteDelegate StaticPreDeleteCredentialEvent;
        event CredentialManagerPreCreateBeforeTransactionDelegate StaticPreCreateBeforeTransactionCredentialEvent;
        event CredentialManagerPreUpdateBeforeTransactionDelegate StaticPreUpdateBeforeTransactionCredentialEvent;
        event StandardProfileManagerAddDelegate StaticAddStandardProfileEvent;
        event StandardProfileManagerUpdateDelegate StaticUpdateStandardProfileEvent;
        event StandardProfileManagerDeleteDelegate StaticDeleteStandardProfileEvent;
        event StandardProfileManagerPreDeleteDelegate StaticPreDeleteStandardProfileEvent;
        event StandardProfileManagerPreCreateBeforeTransactionDelegate StaticPreCreateBeforeTransactionStandardProfileEvent;
        event StandardProfileManagerPreUpdateBeforeTransactionDelegate StaticPreUpdateBeforeTransactionStandardProfileEvent;
    }
}
