using System.Data;
using System.Xml.Serialization;


namespace LanlaNex.Platform.Locking.DataManagement
{
	/// <summary>
	/// LockDataSetManagerBaseInterface provide methods to convert back and forth
	/// between DAO and DataSet objects.
	/// </summary>
	[XmlRoot(ElementName="LockDataSetManagerBase", Namespace="urn:www.lanlanex.com/Platform/Locking/LockManager/1.0", IsNullable=false)]
	[XmlType("LockDataSetManagerBase", Namespace="urn:www.lanlanex.com/Platform/Locking/LockManager/1.0")]
	public interface ILockDataSetManagerBase
	{
		/// <summary>
		/// Occurs when update complete.
		/// </summary>
		event LockDataSetManagerUpdateDelegate UpdateEvent;

		/// <summary>
		/// Occurs when add complete.
		/// </summary>
		event LockDataSetManagerAddDelegate AddEvent;

		/// <summary>
		/// Occurs when delete complete.
		/// </summary>
		event LockDataSetManagerDeleteDelegate DeleteEvent;

		/// <summary>
		/// Occurs when delete keys complete.
		/// </summary>
		event LockDataSetManagerDeleteKeysDelegate DeleteKeysEvent;
						

		/// <overloads>
		/// Gets a DataSet of one or more Lock objects from the data store.
		/// </overloads>
		/// <summary>
		/// Gets a DataSet of one Lock object from the data store.
		/// </summary>
		/// <param name="key">The LockKey of the Lock.</param>
		/// <returns>A populated DataSet containing the Lock object.</returns>
		LockDataSet FillLock( LockKey key );

		/// <summary>
		/// Gets a DataSet of one or more Lock objects from the data store.
		/// </summary>
		/// <param name="keyList">A List of LockKeys.</param>
		/// <returns>A populated DataSet with the Lock objects.</returns>
		LockDataSet FillLock( LockKey[] keyList ); 

		/// <summary>
		/// Gets a DataSet of one Lock object from the data store.
		/// </summary>
		/// <param name="key">The LockKey of the Lock.</param>
		/// <param name="dataSet">A reference to the populated DataSet containing the Lock object.</param>
		void FillLock( LockKey key, ref LockDataSet dataSet );

		/// <summary>
		/// Gets a DataSet of one or more Lock objects from the data store.
		/// </summary>
		/// <param name="keyList">A List of LockKeys.</param>
		/// <param name="dataSet">A reference to the populated DataSet with the Lock objects.</param>
		void FillLock( LockKey[] keyList, ref LockDataSet dataSet ); 


		/// <summary>
		/// Gets a DataSet containing all Lock objects in the data store.
		/// </summary>
		/// <returns>A populated DataSet containing all the Lock objects.</returns>
		LockDataSet FillLock();

		/// <summary>
		/// Gets a DataSet containing all Lock objects in the data store.
		/// </summary>
		/// <param name="dataSet">A reference to the populated DataSet containing the Lock objects.</param>
		void FillLock( ref LockDataSet dataSet );
		

		/// <summary>
		/// Commits all changes made to the DataSet to the back-end data store.
		/// </summary>
		/// <param name="dataSet">The DataSet to commit.</param>
		void UpdateLock( LockDataSet dataSet );
		
		
		/// <summary>
		/// Converts a Lock DataAccessObject to a LockRow.
		/// </summary>
		/// <param name="dataTable">The Lock DataTable.</param>
		/// <returns>A LockRow.</returns>
		LockDataSet.LockRow CreateLockRow( LockDataSet.LocksDataTable dataTable );

	} // End of LockDataSetManagerBase
} // End of Namespace
