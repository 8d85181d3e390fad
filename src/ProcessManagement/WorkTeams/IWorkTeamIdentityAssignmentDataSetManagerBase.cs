/*
 * Declares DataSet-based loading and saving of work-team identity assignments, carried in
 * WorkTeamDataSet rather than in a data set type of their own. The FillWorkTeamIdentityAssignment
 * overloads select by assignment key, key array, WorkTeamKey, IdentityKey, or nothing. Each has a
 * returning form and a ref-filling form. UpdateWorkTeamIdentityAssignment saves a data set, and
 * unlike IWorkTeamDataSetManagerBase it has no concurrency overload.
 */
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using LanlaNex.Platform.Security.DataManagement;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
  /// <summary>
  /// LanlaNex.Platform.ProcessManagement.WorkTeams.IWorkTeamIdentityAssignmentDataSetManagerBase exposes a
  /// subset of LanlaNex.Platform.ProcessManagement.WorkTeams.IWorkTeamIdentityAssignmentDataSetManagerBase
  /// methods, which are wrapped by the callers for better consistency.
  /// </summary>
  [XmlRoot("WorkTeamIdentityAssignmentDataSetManagerBase", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignmentManager/1.0", IsNullable=false)]
  [XmlType("WorkTeamIdentityAssignmentDataSetManagerBase", Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamIdentityAssignmentManager/1.0")]
  public interface IWorkTeamIdentityAssignmentDataSetManagerBase
  {
    event WorkTeamIdentityAssignmentDataSetManagerUpdateDelegate UpdateEvent;
    event WorkTeamIdentityAssignmentDataSetManagerAddDelegate AddEvent;
    event WorkTeamIdentityAssignmentDataSetManagerDeleteDelegate DeleteEvent;
    /// <summary>
    /// As in IWorkTeamDataSetManagerBase, DeleteKeysEvent passes
    /// WorkTeamIdentityAssignmentDataSetManagerDeleteEventArgs, while the other three events pass
    /// the plain event args.
    /// </summary>
    event WorkTeamIdentityAssignmentDataSetManagerDeleteKeysDelegate DeleteKeysEvent;
    WorkTeamDataSet FillWorkTeamIdentityAssignment( WorkTeamIdentityAssignmentKey key );
    WorkTeamDataSet FillWorkTeamIdentityAssignment( WorkTeamIdentityAssignmentKey[] keyList );
    void FillWorkTeamIdentityAssignment( WorkTeamIdentityAssignmentKey key, ref  WorkTeamDataSet dataSet );
    void FillWorkTeamIdentityAssignment( WorkTeamIdentityAssignmentKey[] keyList, ref  WorkTeamDataSet dataSet );
    WorkTeamDataSet FillWorkTeamIdentityAssignment( WorkTeamKey key );
    void FillWorkTeamIdentityAssignment( WorkTeamKey key, ref  WorkTeamDataSet dataSet );
    WorkTeamDataSet FillWorkTeamIdentityAssignment( IdentityKey key );
    void FillWorkTeamIdentityAssignment( IdentityKey key, ref  WorkTeamDataSet dataSet );
    /// <summary>
    /// The key types are crossed: FillWorkTeam takes an IdentityKey and FillIdentity takes a
    /// WorkTeamKey, so each starts from the opposite side of the assignment to the one its name
    /// targets.
    /// </summary>
    WorkTeamDataSet FillWorkTeam( IdentityKey key );
    WorkTeamDataSet FillIdentity( WorkTeamKey key );
    void FillWorkTeam( IdentityKey key, ref  WorkTeamDataSet dataSet );
    void FillIdentity( WorkTeamKey key, ref  WorkTeamDataSet dataSet );
    WorkTeamDataSet FillWorkTeamIdentityAssignment();
    void FillWorkTeamIdentityAssignment( ref  WorkTeamDataSet dataSet );
    void UpdateWorkTeamIdentityAssignment( WorkTeamDataSet dataSet );
    /// <summary>
    /// Needs the target WorkTeamIdentitiesDataTable passed in and returns a typed
    /// WorkTeamIdentityAssignmentRow.
    /// </summary>
    WorkTeamDataSet.WorkTeamIdentityAssignmentRow CreateWorkTeamIdentityAssignmentRow( WorkTeamDataSet.WorkTeamIdentitiesDataTable dataTable );
  
  }
}
