using System;
using System.Xml.Serialization;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
    // <summary>
    // Defines the <see cref="IAttributeGrantDataSetManagerBase">AttributeGrantDataSetManagerBase</see> operations that are compatible for local and Web Services invocations
    // </summary>
    // <seealso cref="AttributeGrantDataSetManager" />
    [XmlRoot("AttributeGrantDataSetManagerBase", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrantManager/1.0", IsNullable = false)]
    [XmlType("AttributeGrantDataSetManagerBase", Namespace = "urn:www.lanlanex.com/Platform/Security/AttributeGrantManager/1.0")]
    public interface IAttributeGrantDataSetManagerBase
    {
        #region Events

        /// <summary>
        /// Raised after data set rows are updated, with the changed grants carried in
        /// AttributeGrantDataSetManagerEventArgs.
        /// </summary>
        event AttributeGrantDataSetManagerUpdateDelegate UpdateEvent;
        /// <summary>
        /// Raised after grant rows are added through this manager; grants written through other
        /// managers raise their own events.
        /// </summary>
        event AttributeGrantDataSetManagerAddDelegate AddEvent;
        /// <summary>
        /// Raised after grant rows are deleted. Its arguments carry the rows, not keys, and this is
        /// how it differs from DeleteKeysEvent.
        /// </summary>
        event AttributeGrantDataSetManagerDeleteDelegate DeleteEvent;
        /// <summary>
        /// Raised after grants are deleted by key; the arguments are the delete-specific type, so
        /// handlers for this event and DeleteEvent are not interchangeable.
        /// </summary>
        event AttributeGrantDataSetManagerDeleteKeysDelegate DeleteKeysEvent;
        #endregion


        #region Core CRUD Operations
		
		#region Read
    
        #region Fill

        /// <summary>
        /// Fills a <see cref="SecurityDataSet"/> with the <see cref="AttributeGrant">attributeGrant</see> of the specified <see cref="AttributeGrantKey">key</see>.
        /// </summary>
        /// <param name="key">The <see cref="AttributeGrantKey">key</see> of the <see cref="AttributeGrant">attributeGrant</see> to retrieve.</param>
        /// <returns>The filled <see cref="AttributeGrant">attributeGrant</see> specified by the key.</returns>
        /// <exception cref="ArgumentNullException">If key is null or if it contains a null</exception>
        /// <exception cref="EntityNotFoundException">If AttributeGrant specified by the key is not found</exception>
        SecurityDataSet FillAttributeGrant(AttributeGrantKey key);

        /// <summary>
        /// Fills a <see cref="SecurityDataSet"/> with <see cref="AttributeGrant">attributeGrant</see>(s) associated with the list of <see cref="AttributeGrantKey">keys</see>.
        /// </summary>
        /// <param name="keyList">An array of <see cref="AttributeGrantKey">keys</see> containing the keys of the <see cref="AttributeGrant">attributeGrant</see>(s) to get.</param>
        /// <returns>A filled <see cref="SecurityDataSet"/></returns>
        /// <exception cref="ArgumentNullException">If keyList is null or if it contains a null.</exception>
        /// <exception cref="EntityNotFoundException">If any key in the list is not found.</exception>
        SecurityDataSet FillAttributeGrant(AttributeGrantKey[] keyList);

        /// <summary>
        /// Fills the given <see cref="SecurityDataSet"/> with the <see cref="AttributeGrant">attributeGrant</see> of the specified <see cref="AttributeGrantKey">key</see>.
        /// </summary>
        /// <param name="key">The <see cref="AttributeGrantKey">key</see> of the <see cref="AttributeGrant">attributeGrant</see> to retrieve.</param>
        /// <param name="dataSet">The <see cref="SecurityDataSet"/> to fill.</param>
        void FillAttributeGrant(AttributeGrantKey key, ref SecurityDataSet dataSet);

        /// <summary>
        /// Fills the given <see cref="SecurityDataSet"/> with <see cref="AttributeGrant">attributeGrant</see>(s) associated with the list of <see cref="AttributeGrantKey">keys</see>.
        /// </summary>
        /// <param name="keyList">An array of <see cref="AttributeGrantKey">keys</see> of the <see cref="AttributeGrant">attributeGrant</see>(s) to get.</param>
        /// <param name="dataSet">The <see cref="SecurityDataSet"/> to fill.</param>
        void FillAttributeGrant(AttributeGrantKey[] keyList, ref SecurityDataSet dataSet);

        /// <summary>
        /// Fills a <see cref="SecurityDataSet">dataset</see> with typed as AttributeGrantDataSet.AttributeGrantRow, <see cref="AttributeGrant">attributeGrant</see>(s) associated with an <see cref="Identity">identity</see> of the specified <see cref="IdentityKey">key</see>.
        /// </summary>
        /// <param name="key">The <see cref="IdentityKey">key</see> of the <see cref="Identity">identity</see> to retrieve.</param>
        /// <returns>A filled <see cref="SecurityDataSet"/> containing <see cref="AttributeGrant">attributeGrant</see> associated with the <see cref="Identity">identity</see> specified by the key.</returns>
        /// <exception cref="ArgumentNullException">If key is null.</exception>
        SecurityDataSet FillAttributeGrant(IdentityKey key);

        /// <summary>
        /// Fills the given <see cref="SecurityDataSet"/> with the <see cref="AttributeGrant">attributeGrant</see>(s) associated with the specified <see cref="Identity">identity</see>.
        /// </summary>
        /// <param name="key">The <see cref="IdentityKey">key</see> of the <see cref="Identity">identity</see>.</param>
        /// <param name="dataSet">The <see cref="SecurityDataSet"/> to fill.</param>
        void FillAttributeGrant(IdentityKey key, ref SecurityDataSet dataSet);

        /// <summary>
        /// Fills a <see cref="SecurityDataSet"/> with AttributeGrantDataSet.AttributeGrantRow <see cref="AttributeGrant">attribute grant</see>(s) associated with a <see cref="SecurityAttribute">security attribute</see> of the specified <see cref="SecurityAttributeKey">key</see>.
        /// </summary>
        /// <param name="key">The <see cref="SecurityAttributeKey">key</see> of the SecurityAttribute to retrieve.</param>
        /// <returns>A filled <see cref="SecurityDataSet"/></returns>
        /// <exception cref="ArgumentNullException">If key is null.</exception>
        SecurityDataSet FillAttributeGrant(SecurityAttributeKey key);

        /// <summary>
        /// Fills the given <see cref="SecurityDataSet"/> with the <see cref="AttributeGrant">attribute grant</see>(s) associated with the specified <see cref="SecurityAttribute">security attribute</see>.
        /// </summary>
        /// <param name="key">The <see cref="SecurityAttributeKey">key</see> of the SecurityAttribute.</param>
        /// <param name="dataSet">The <see cref="SecurityDataSet"/> to fill.</param>
        void FillAttributeGrant(SecurityAttributeKey key, ref SecurityDataSet dataSet);

        /// <summary>
        /// Fills a <see cref="SecurityDataSet"/> with typed as AttributeGrantDataSet.AttributeGrantRow, <see cref="AttributeGrant">attribute grant</see>s associated with an <see cref="Application">application</see> of the specified <see cref="ApplicationKey">key</see>.
        /// </summary>
        /// <param name="key">The <see cref="ApplicationKey">key</see> of the Application to retrieve.</param>
        /// <returns>A filled <see cref="SecurityDataSet"/> containing <see cref="AttributeGrant">attribute grants</see> associated with the Application specified by the key.</returns>
        /// <exception cref="ArgumentNullException">If key is null.</exception>
        SecurityDataSet FillAttributeGrant(ApplicationKey key);

        /// <summary>
        /// Fills the given <see cref="SecurityDataSet"/> with the <see cref="AttributeGrant">attribute grant</see>s associated with the specified <see cref="Application">application</see>.
        /// </summary>
        /// <param name="key">The <see cref="ApplicationKey">key</see> of the Application.</param>
        /// <param name="dataSet">The <see cref="SecurityDataSet"/> to fill.</param>
        void FillAttributeGrant(ApplicationKey key, ref SecurityDataSet dataSet);

        /// <summary>
        /// Fills a <see cref="SecurityDataSet"/> with all the AttributeGrantDataSet.AttributeGrantRow <see cref="AttributeGrant">attribute grant</see>(s) in the system.
        /// </summary>
        /// <returns>An array of all <see cref="AttributeGrant">attribute grants</see> in the system.</returns>
        SecurityDataSet FillAttributeGrant();

        /// <summary>
        /// Fills the given <see cref="SecurityDataSet"/> with all the <see cref="AttributeGrant">attribute grant</see>(s) in the system.
        /// </summary>
        /// <param name="dataSet">The <see cref="SecurityDataSet"/> to fill.</param>
        void FillAttributeGrant(ref SecurityDataSet dataSet);
        #endregion

        #endregion

        #region Update

        /// <summary>
        /// Updates the <see cref="AttributeGrant">attributeGrant</see> in the database with the data from the filled <see cref="SecurityDataSet"></see>.
        /// </summary>
        /// <param name="dataSet">The <see cref="SecurityDataSet">security data set</see> containing the data to be stored in the <see cref="AttributeGrant">attributeGrant</see>.</param>
        /// <exception cref="ArgumentNullException">If dataSet is null.</exception>
        /// <exception cref="ArgumentException">If the data set did not contain one and only one AttributeGrant record</exception>
        /// <exception cref="EntityNotFoundException">If AttributeGrant specified by the key is not found</exception>
        void UpdateAttributeGrant(SecurityDataSet dataSet);

        /// <summary>
        /// Updates the <see cref="AttributeGrant">attributeGrant</see> in the database with the data from the filled <see cref="SecurityDataSet"></see>,
        /// checking timestamps to ensure the update would not overwrite the update of another process.  If the update occurs 
        /// a validation check is performed on the updated row to verify the database data now matches the
        /// data in the data set, and if the validation check fails,
        /// the status returned will be <see cref="F:ConcurrencyCheckStatusType.ValidationCheckFailed" />.
        /// If the update did not occur then the check status will say why, either the row was deleted
        /// or the row timestamp we tried to update did not match the current timestamp in the database.
        /// If the <see cref="ConcurrencyModeType" /> is a ForcedUpdate then the timestamp check will be skipped, and the update will always occur.
        /// </summary>
        /// <param name="dataSet">The <see cref="SecurityDataSet">security data set</see> containing the data to be stored in the <see cref="AttributeGrant">attributeGrant</see>.</param>
        /// <exception cref="ArgumentNullException">If dataSet is null.</exception>
        /// <exception cref="ArgumentException">If the data set did not contain one and only one AttributeGrant record</exception>
        /// <exception cref="EntityNotFoundException">If AttributeGrant specified by the key is not found</exception>
        ConcurrencyCheckStatusType UpdateAttributeGrant(SecurityDataSet dataSet,
                                                        ConcurrencyModeType concurrencyModeType);

        #endregion Update

        #endregion

        #region CreateRow
        /// <summary>
        /// Builds a new row for the given table without adding it. The caller adds the row to the
        /// table and stores it through an update.
        /// </summary>
        SecurityModelDataSet.AttributeGrantRow CreateAttributeGrantRow(SecurityModelDataSet.AttributeGrantsDataTable dataTable);
        #endregion

    }
}
