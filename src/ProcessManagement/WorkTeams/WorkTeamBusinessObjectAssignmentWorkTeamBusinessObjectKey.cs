/*
 * A composite key that identifies a work-team business-object assignment by a work-team key plus a
 * business-object Guid. The static constructor resolves the two column names from the typed
 * dataset's WorkTeamBusinessObjects table and joins their key name sets into one ordered set. The
 * WHERE builders emit the first column's clause, then " AND ", then the second column's clause.
 * The parameter variant appends bound parameters in that same order. KeyValueSet fills its slots
 * in the same order, so the name and value positions line up.
 */
namespace LanlaNex.Platform.ProcessManagement.WorkTeams
{
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Text;

using System.Data.SqlClient;
using System.Collections;
using LanlaNex.Platform.Utility;

using LanlaNex.Platform;
using LanlaNex.Platform.Storage;

[System.Serializable]
[System.Xml.Serialization.XmlTypeAttribute("WorkTeamBusinessObjectAssignmentWorkTeamBusinessObjectKey",
	 Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamBusinessObjectAssignment/1.0")]
[System.Xml.Serialization.XmlRootAttribute("WorkTeamBusinessObjectAssignmentWorkTeamBusinessObjectKey",
	 Namespace="urn:www.lanlanex.com/Platform/WorkTeams/WorkTeamBusinessObjectAssignment/1.0",
	 IsNullable=false)]
[LanlaNex.Platform.Utility.SchemaLocation("http://www.platform-vendor.example/PlatformSchemas/ProcessManagement/WorkTeamBusinessObjectAssignmentKey.xsd ")]
public class WorkTeamBusinessObjectAssignmentWorkTeamBusinessObjectKey : WorkTeamBusinessObjectAssignmentKey
{

  protected static KeyNameSet keyNameSet;
  protected readonly static string UniqueFirstColumnName;
  protected readonly static string UniqueSecondColumnName;

  /// <summary>
  /// Runs once before the type is first used, so all instances share the column names and the name
  /// set computed here.
  /// </summary>
  static WorkTeamBusinessObjectAssignmentWorkTeamBusinessObjectKey()
  {
    WorkTeamDataSet WorkTeamBusinessObjectsDataset = new WorkTeamDataSet();
    UniqueFirstColumnName = WorkTeamBusinessObjectsDataset.WorkTeamBusinessObjects.WorkTeamIdColumn.ToString();
    UniqueSecondColumnName =    WorkTeamBusinessObjectsDataset.WorkTeamBusinessObjects.BusinessObjectIdColumn.ToString();

    ArrayList keyNameSets = new ArrayList();
    keyNameSets.Add(BaseKey.GetKeyNameSet(UniqueFirstColumnName));
    keyNameSets.Add(BaseKey.GetKeyNameSet(UniqueSecondColumnName));
  
    // Two passes over the sets: the first sums the lengths to size the array, and the second
    // copies the names in order. For example, if each column contributes one name, length is 2 and
    // keyNames becomes [first column, second column].
    int length = 0;
    foreach (KeyNameSet o in keyNameSets) {
      length += o.Length;
    }
    string[] keyNames = new string[length];
    int i = 0;
    foreach (KeyNameSet keys in keyNameSets) {
      foreach (string keyName in keys.KeyNames) {
        keyNames[i++] = keyName;
      }
    }
    keyNameSet = new KeyNameSet(keyNames);
  }

  private WorkTeamIdKey key1;
  private System.Guid key2;

  public override string ToString() 
  {
    // Produces the work-team key's text, a hyphen, then the Guid, giving "<team key>-<guid>".
    StringBuilder builder = new StringBuilder( key1.ToString() );
    builder.AppendFormat("-{0}",key2.ToString());
    return builder.ToString();
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public override string GetSQLWhere() 
  {
    string where="";
    where += ClausePart( UniqueFirstColumnName, key1);
    where += " AND ";
    where += ClausePart( UniqueSecondColumnName, key2);
    return where;
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public override string GetSQLWhereParams(ref BindingParameterKeyCollection paramColl) 
  {
    // Unlike the single-Guid key, this creates the collection up front, so the caller always gets
    // a non-null collection back even if no parameter is added.
    if (paramColl == null) { paramColl = new BindingParameterKeyCollection(); }
    string where="";
    // This initial instance is overwritten by the out argument of ClausePartParam.
    BindingParameterKey paramKey1 = new BindingParameterKey();
    where += ClausePartParam( UniqueFirstColumnName, key1, out paramKey1);
      if (paramKey1 != null) {
        paramColl.Add(paramKey1);
      }
    where += " AND ";
    BindingParameterKey paramKey2 = new BindingParameterKey();
    where += ClausePartParam( UniqueSecondColumnName, key2, out paramKey2);
    if (paramKey2 != null) {
      paramColl.Add(paramKey2);
    }
    return where;
  }

  [System.Xml.Serialization.XmlIgnore]
  [EditorBrowsable(EditorBrowsableState.Never)]
  public override KeyNameSet KeyNameSet { get { return keyNameSet; } }

  [EditorBrowsable(EditorBrowsableState.Never)]
  [System.Xml.Serialization.XmlIgnore]
  public override KeyValueSet KeyValueSet {
    get
    {
      // Index 0 holds the work-team value and index 1 the Guid, matching the order the static
      // constructor used to build the name set.
      string[] keyValues = new string[KeyNameSet.Length];
      keyValues[0] = key1.ToString();
      keyValues[1] = key2.ToString();
      return new KeyValueSet(keyValues);
    }
  }

  public WorkTeamBusinessObjectAssignmentWorkTeamBusinessObjectKey() {
  }

  /// <summary>
  /// The internal constructor sets both parts at once; the public one leaves them at their defaults
  /// for later setting through the properties, for example during XML deserialization.
  /// </summary>
  internal WorkTeamBusinessObjectAssignmentWorkTeamBusinessObjectKey( WorkTeamIdKey key1, System.Guid key2)
  {
    this.key1 = key1;
    this.key2 = key2;
  }

  public WorkTeamIdKey WorkTeamKey {
    get { return key1; }
    set { key1 = value; }
  }

  public System.Guid BusinessObjectId {
    get { return key2; }
    set { key2 = value; }
  }

  public override bool Equals(object obj) 
  {
    if( obj == null ) return false;
    if( GetType() != obj.GetType() ) return false;

    WorkTeamBusinessObjectAssignmentWorkTeamBusinessObjectKey target = (WorkTeamBusinessObjectAssignmentWorkTeamBusinessObjectKey)obj;
    // Both parts go through object.Equals, which handles a null work-team key on either side
    // without throwing.
    if( !object.Equals(WorkTeamKey, target.WorkTeamKey) ) return false;
    if( !object.Equals(BusinessObjectId, target.BusinessObjectId) ) return false;

    return true;
  }

  public static bool operator ==( WorkTeamBusinessObjectAssignmentWorkTeamBusinessObjectKey o1, WorkTeamBusinessObjectAssignmentWorkTeamBusinessObjectKey o2)
  {
    return object.Equals( o1, o2 );
  }

  public static bool operator !=( WorkTeamBusinessObjectAssignmentWorkTeamBusinessObjectKey o1, WorkTeamBusinessObjectAssignmentWorkTeamBusinessObjectKey o2)
  {
    return !( o1==o2 );
  }
  
  public override int GetHashCode()
  {
    // XOR combines the two part hashes, so keys that are equal under Equals always produce the
    // same hash.
    int hashCode = key1.GetHashCode();
    hashCode ^= key2.GetHashCode();
    return hashCode;
  }
}
}
