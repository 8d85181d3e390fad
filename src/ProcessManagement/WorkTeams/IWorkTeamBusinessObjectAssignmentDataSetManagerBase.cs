using System.Data;
using System.Xml.Serialization;


namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
	/// <summary>
	/// WorkTeamBusinessObjectAssignmentDataSetManagerBaseInterface provide methods to convert back and forth
	/// between DAO and DataSet objects.
	/// </summary>
	[XmlRoot(ElementName="WorkTeamBusinessObjectAssignmentDataSetManagerBase", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamBusinessObjectAssignmentManager/1.0", IsNullable=false)]
	[XmlType("WorkTeamBusinessObjectAssignmentDataSetManagerBase", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamBusinessObjectAssignmentManager/1.0")]
	public interface IWorkTeamBusinessObjectAssignmentDataSetManagerBase
	{
		/// <summary>
		/// Occurs when update complete.
		/// </summary>
		event WorkTeamBusinessObjectAssignmentDataSetManagerUpdateDelegate UpdateEvent;

		/// <summary>
		/// Occurs when add complete.
		/// </summary>
		event WorkTeamBusinessObjectAssignmentDataSetManagerAddDelegate AddEvent;

		/// <summary>
		/// Occurs when delete complete.
		/// </summary>
		event WorkTeamBusinessObjectAssignmentDataSetManagerDeleteDelegate DeleteEvent;

		/// <summary>
		/// Occurs when delete keys complete.
		/// </summary>
		event WorkTeamBusinessObjectAssignmentDataSetManagerDeleteKeysDelegate DeleteKeysEvent;
						

		/// <overloads>
		/// Gets a DataSet of one or more WordTeamObjectAssignment objects from the data store.
		/// </overloads>
		/// <summary>
		/// Gets a DataSet of one WordTeam object from the data store.
		/// </summary>
		/// <param name="key">The WorkTeamKey of the WorkTeam.</param>
		/// <returns>A populated DataSet containing the WorkTeam object.</returns>
		WorkTeamDataSet FillWorkTeamBusinessObjectAssignment(WorkTeamBusinessObjectAssignmentKey key );

		/// <summary>
		/// Gets a DataSet of one or more WordTeamObjectAssignment objects from the data store.
		/// </summary>
		/// <param name="keyList">A list of WorkTeamBusinessObjectAssignmentkeys.</param>
		/// <returns>A populated DataSet with the WorkTeamBusinessObjectAssignment objects.</returns>
		WorkTeamDataSet FillWorkTeamBusinessObjectAssignment( WorkTeamBusinessObjectAssignmentKey[] keyList); 

		/// <summary>
		/// Gets a DataSet of one WordTeamObjectAssignment object from the data store.
		/// </summary>
		/// <param name="key">The WorkTeamBusinessObjectAssignmentKey of the WorkTeamBusinessObjectAssignment.</param>
		/// <param name="dataSet">A reference to the populated DataSet containing the WordTeamObjectAssignment object.</param>
		void FillWorkTeamBusinessObjectAssignment(WorkTeamBusinessObjectAssignmentKey key, ref WorkTeamDataSet dataSet );

		/// <summary>
		/// Gets a DataSet of one or more WordTeamObjectAssignment objects from the data store.
		/// </summary>
		/// <param name="keyList">A list of WorkTeamBusinessObjectAssignmentKeys.</param>
		/// <param name="dataSet">A reference to the populated DataSet with the WorkTeamBusinessObjectAssignment objects.</param>
		void FillWorkTeamBusinessObjectAssignment( WorkTeamBusinessObjectAssignmentKey[] keyList, ref WorkTeamDataSet dataSet ); 


		/// <summary>
		/// Gets a DataSet of one or more WordTeamObjectAssignment objects from the data store given a WorkTeamKey.
		/// </summary>
		/// <param name="key">WorkTeamKey to search on.</param>
		/// <returns>A reference to the populated DataSet with the WorkTeamBusinessObjectAssignment objects.</returns>
		WorkTeamDataSet FillWorkTeamBusinessObjectAssignment( WorkTeamKey key );

		/// <summary>
		/// Gets a DataSet of one or more WordTeamObjectAssignment objects from the data store given a WorkTeamKey.
		/// </summary>
		/// <param name="key">WorkTeamKey to search on.</param>
		/// <param name="dataSet">A reference to the populated DataSet with the WorkTeamBusinessObjectAssignment objects.</param>
		void FillWorkTeamBusinessObjectAssignment( WorkTeamKey key, ref WorkTeamDataSet dataSet);

		/// <summary>
		/// Gets a DataSet of one or more WordTeamObjectAssignment objects from the data store given a BusinessObjectKey.
		/// </summary>
		/// <param name="key">BusinessObjectKey to search on.</param>
		/// <returns>A reference to the populated DataSet with the WorkTeamBusinessObjectAssignment objects.</returns>
		WorkTeamDataSet FillWorkTeamBusinessObjectAssignment( BusinessObjectKey key );

		/// <summary>
		/// Gets a DataSet of one or more WordTeamObjectAssignment objects from the data store given a BusinessObjectKey.
		/// </summary>
		/// <param name="key">BusinessObjectKey to search on.</param>
		/// <param name="dataSet">A reference to the populated DataSet with the WorkTeamBusinessObjectAssignment objects.</param>
		void FillWorkTeamBusinessObjectAssignment( BusinessObjectKey key , ref WorkTeamDataSet dataSet);

		/// <summary>
		/// Gets a DataSet containing all WorkTeamBusinessObjectAssignment objects in the data store.
		/// </summary>
		/// <returns>A DataSet containing all WorkTeamBusinessObjectAssignment Objects</returns>
		WorkTeamDataSet FillWorkTeamBusinessObjectAssignment();

		/// <summary>
		/// Gets a DataSet containing all Valid WorkTeamBusinessObjectAssignment objects in the data store.
		/// </summary>
		/// <param name="dataSet">A reference to the populated DataSet with the WorkTeamBusinessObjectAssignment objects.</param>
		void FillWorkTeamBusinessObjectAssignment(ref WorkTeamDataSet dataSet);

		/// <summary>
		/// Commits all changes made to the DataSet to the back-end data store.
		/// </summary>
		/// <param name="dataSet">The DataSet to commit.</param>
		void UpdateWorkTeamBusinessObjectAssignment( WorkTeamDataSet dataSet );
		
		
		/// <summary>
		/// Converts a WorkTeamBusinessObjectAssignment DataAccessObject to a WorkTeamBusinessObjectAssignmentRow.
		/// </summary>
		/// <param name="dataTable">An instance of WorkTeamBusinessObjectAssignment.WorkTeamBusinessObjectAssignmentDataTable.</param>
		/// <returns>A WorkTeamBusinessObjectAssignmentRow.</returns>
		WorkTeamDataSet.WorkTeamBusinessObjectAssignmentRow CreateWorkTeamBusinessObjectAssignmentRow( WorkTeamDataSet.WorkTeamBusinessObjectsDataTable dataTable);

	} // End of WorkTeamBusinessObjectAssignmentDataSetManagerBase
} // End of Namespace
