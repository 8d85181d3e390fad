/*
 * A key that identifies a work-team business-object assignment by a single Guid. It turns that
 * Guid into a SQL WHERE fragment on the primary-key column, either inline or as a bound parameter.
 * It exposes the matching key name and value sets, and compares and hashes by the Guid alone.
 */
namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

using System.Data.SqlClient;
using LanlaNex.Platform.Utility;

using LanlaNex.Platform;
using LanlaNex.Platform.Storage;

[System.Serializable]
[System.Xml.Serialization.XmlRootAttribute("WorkTeamBusinessObjectAssignmentIdKey",
	 Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamBusinessObjectAssignment/1.0",
	 IsNullable=false)]
[System.Xml.Serialization.XmlTypeAttribute("WorkTeamBusinessObjectAssignmentIdKey",
	 Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamBusinessObjectAssignment/1.0")]
[LanlaNex.Platform.Utility.SchemaLocation("http://www.platform-vendor.example/PlatformSchemas/ProcessManagement/WorkTeamBusinessObjectAssignmentKey.xsd ")]
public class WorkTeamBusinessObjectAssignmentIdKey : WorkTeamBusinessObjectAssignmentKey
{
  /// <summary>
  /// Built once for the type from the primary-key column name and shared by every instance, so
  /// KeyNameSet returns the same object each time.
  /// </summary>
  private static KeyNameSet keyNameSet = BaseKey.GetKeyNameSet(WorkTeamBusinessObjectAssignmentKey.PrimaryKey());

  private System.Guid id;

  public WorkTeamBusinessObjectAssignmentIdKey() { }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public override string GetSQLWhere() {
    return ClausePart( WorkTeamBusinessObjectAssignmentKey.PrimaryKey(), id);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl) 
  {
    BindingParameterKey paramKey;
    string where = ClausePartParam( WorkTeamBusinessObjectAssignmentKey.PrimaryKey(), id, out paramKey);
    // The collection is created only when ClausePartParam yields a parameter, so a null collection
    // passed in stays null if none is produced.
    if (paramKey != null) {
      if (paramColl == null) { paramColl = new BindingParameterKeyCollection(); }
      paramColl.Add(paramKey);
    }
    return where;
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  [System.Xml.Serialization.XmlIgnore]
  public override KeyNameSet KeyNameSet { get { return keyNameSet; } }

  [System.Xml.Serialization.XmlIgnore]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public override KeyValueSet KeyValueSet { get { return new KeyValueSet( id.ToString()); } }

  internal WorkTeamBusinessObjectAssignmentIdKey( System.Guid id)
  {
    this.id = id;
  }

  [System.Xml.Serialization.XmlAttributeAttribute()]
  public System.Guid Id {
    get { return id; }
    set { id = value; }
  }

  /// <summary>
  /// Reads the field directly, so converting a null key throws NullReferenceException.
  /// </summary>
  public static implicit operator System.Guid( WorkTeamBusinessObjectAssignmentIdKey o) { return o.id; }

  public override string ToString() 
  {
    return id.ToString();
  }

  public override bool Equals(object obj) 
  {
    if( obj == null ) return false;
    // Requires the exact same runtime type, so a subclass instance never equals a base instance
    // and the comparison stays symmetric.
    if( GetType() != obj.GetType() ) return false;

    WorkTeamBusinessObjectAssignmentIdKey target = (WorkTeamBusinessObjectAssignmentIdKey)obj;
    if( !Id.Equals(target.Id) ) return false;

    return true;
  }

  public static bool operator ==(WorkTeamBusinessObjectAssignmentIdKey o1, WorkTeamBusinessObjectAssignmentIdKey o2)
  {
    // object.Equals returns true for two nulls and false for one null; otherwise it defers to the
    // Equals override above.
    return object.Equals( o1, o2 );
  }

  public static bool operator !=( WorkTeamBusinessObjectAssignmentIdKey o1, WorkTeamBusinessObjectAssignmentIdKey o2)
  {
    return !( o1==o2 );
  }

  public override int GetHashCode()
  {
    // Uses only the Guid, matching Equals, so equal keys always hash alike.
    return Id.GetHashCode();
  }
}
}
