/*
 * Provides the XML-serializable container for custom profile property relationships. The abstract
 * base implements IRelationshipContainer, takes ContainerType from the CustomProfileProperties
 * table name and holds a settable LastModified. The identity subclass derives the parent key from
 * IdentityKey and one child key per property. XmlInclude lets XmlSerializer handle the subclass
 * wherever the base type is declared.
 */
using System.Xml.Serialization;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
	[ XmlInclude( typeof( IdentityCustomProfilePropertiesContainer ) ) ]
	[ XmlType( "CustomProfilePropertyContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/CustomProfilePropertyManager/1.0" ) ]
	[ XmlRoot( "CustomProfilePropertyContainer", Namespace="urn:www.lanlanex.com/Platform/Security/CustomProfilePropertyManager/1.0", IsNullable = false) ]
	public abstract class CustomProfilePropertyContainer : IRelationshipContainer
	{
  		private ModificationInfo modificationInfo;

		[XmlIgnore]
		public abstract KeySet ParentKey { get; }

		[XmlIgnore]
		public abstract KeySet[] ChildKeys { get; }

		public string ContainerType
		{
			// Builds a new SecurityDataSet on every read just to fetch the table name.
			get { return new SecurityDataSet().CustomProfileProperties.TableName; }
		}

		public ModificationInfo LastModified
		{
			get { return modificationInfo; }
			set { modificationInfo = value; }
		}
	}

	[ XmlType( "IdentityCustomProfilePropertiesContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/CustomProfilePropertyManager/1.0" ) ]
	[ XmlRoot( "IdentityCustomProfilePropertiesContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/CustomProfilePropertyManager/1.0", IsNullable = false) ]
	public class IdentityCustomProfilePropertiesContainer : CustomProfilePropertyContainer
	{
    public IdentityKey IdentityKey;
    public CustomProfileProperty[] CustomProfileProperties;

    [XmlIgnore]
    public override KeySet ParentKey
    {
      get { return new KeySet(IdentityKey); }
    }

    [XmlIgnore]
    public override KeySet[] ChildKeys
    {
      get
      {
        // Builds one KeySet per property, in array order, from each property's IdentityKey. An
        // empty array gives an empty result, and a null one throws NullReferenceException.
        KeySet[] keySets = new KeySet[CustomProfileProperties.Length];
        for (int i = 0; i < CustomProfileProperties.Length ; i++ )
        {
          keySets[i] = new KeySet(CustomProfileProperties[i].IdentityKey);
        }
        return keySets;
      }
    }
  }
}
