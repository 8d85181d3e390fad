/*
 * Defines the XML-serializable relationship containers for right grants: an abstract base
 * implementing IRelationshipContainer and six subclasses, each pairing one parent key with an
 * array of related items. Each subclass turns its parent field into ParentKey and builds ChildKeys
 * by wrapping one key per array element in a KeySet, in array order. The base reports
 * ContainerType as the RightGrants table name of a new SecurityDataSet, so every subclass returns
 * the same value. The base also carries a LastModified value for callers to set. The XmlInclude
 * list lets XmlSerializer write and read any of the six subclasses where the base type is
 * declared.
 */
using System.Xml.Serialization;
using LanlaNex.Platform.Storage;

namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	/// A subclass added without its own entry here would not be known to XmlSerializer when an
	/// instance is serialized through the base type.
	/// </summary>
	[ XmlInclude( typeof( SecurityAttributeRightIdKeysContainer ) ) ]
	[ XmlInclude( typeof( RightSecurityAttributesContainer ) ) ]
	[ XmlInclude( typeof( RightRightGrantsContainer ) ) ]
	[ XmlInclude( typeof( SecurityAttributeRightGrantsContainer ) ) ]
	[ XmlInclude( typeof( SecurityAttributeRightsContainer ) ) ]
	[ XmlInclude( typeof( RightSecurityAttributeIdKeysContainer ) ) ]
	[ XmlType( "RightGrantContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0" ) ]
	[ XmlRoot( "RightGrantContainer", Namespace="urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0", IsNullable = false) ]
	public abstract class RightGrantContainer : IRelationshipContainer
	{
  		private ModificationInfo modificationInfo;

		/// <summary>
		/// XmlIgnore keeps the key properties out of the XML. They are rebuilt on each read from
		/// the subclass's public fields, which are what gets serialized.
		/// </summary>
		[XmlIgnore]
		public abstract KeySet ParentKey { get; }

		[XmlIgnore]
		public abstract KeySet[] ChildKeys { get; }

		/// <summary>
		/// Each read builds a new SecurityDataSet only to read a table name.
		/// </summary>
		public string ContainerType
		{
			get { return new SecurityDataSet().RightGrants.TableName; }
		}

		/// <summary>
		/// Not marked XmlIgnore and read/write, so XmlSerializer includes it. Nothing in this class
		/// assigns it.
		/// </summary>
		public ModificationInfo LastModified
		{
			get { return modificationInfo; }
			set { modificationInfo = value; }
		}
	}

	[ XmlType( "RightRightGrantsContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0" ) ]
	[ XmlRoot( "RightRightGrantsContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0", IsNullable = false) ]
	public class RightRightGrantsContainer : RightGrantContainer
	{
    public RightKey RightKey;
    public RightGrant[] RightGrants;

    [XmlIgnore]
    public override KeySet ParentKey
    {
      get { return new KeySet(RightKey); }
    }

    [XmlIgnore]
    public override KeySet[] ChildKeys
    {
      get
      {
        // Children come from each grant's RightKey, the same kind of key as the parent, whereas
        // the next container takes each grant's SecurityAttributeKey. A null RightGrants throws
        // NullReferenceException, and an empty one yields an empty array.
        KeySet[] keySets = new KeySet[RightGrants.Length];
        for (int i = 0; i < RightGrants.Length ; i++ )
        {
          keySets[i] = new KeySet(RightGrants[i].RightKey);
        }
        return keySets;
      }
    }
  }

	[ XmlType( "SecurityAttributeRightGrantsContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0" ) ]
	[ XmlRoot( "SecurityAttributeRightGrantsContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0", IsNullable = false) ]
	public class SecurityAttributeRightGrantsContainer : RightGrantContainer
	{
    public SecurityAttributeKey SecurityAttributeKey;
    public RightGrant[] RightGrants;

    [XmlIgnore]
    public override KeySet ParentKey
    {
      get { return new KeySet(SecurityAttributeKey); }
    }

    [XmlIgnore]
    public override KeySet[] ChildKeys
    {
      get
      {
        // Takes each grant's SecurityAttributeKey: for grants [g1, g2] the result is
        // [KeySet(g1.SecurityAttributeKey), KeySet(g2.SecurityAttributeKey)].
        KeySet[] keySets = new KeySet[RightGrants.Length];
        for (int i = 0; i < RightGrants.Length ; i++ )
        {
          keySets[i] = new KeySet(RightGrants[i].SecurityAttributeKey);
        }
        return keySets;
      }
    }
  }

	[ XmlType( "RightSecurityAttributesContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0" ) ]
	[ XmlRoot( "RightSecurityAttributesContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0", IsNullable = false) ]
	public class RightSecurityAttributesContainer : RightGrantContainer
	{
    /// <summary>
    /// The parent is a RightIdKey despite the field name, while the children come from full
    /// SecurityAttribute objects.
    /// </summary>
    public RightIdKey RightKey;
    public SecurityAttribute[] SecurityAttributes;

    [XmlIgnore]
    public override KeySet ParentKey
    {
      get { return new KeySet(RightKey); }
    }

    [XmlIgnore]
    public override KeySet[] ChildKeys
    {
      get
      {
        KeySet[] keySets = new KeySet[SecurityAttributes.Length];
        for (int i = 0; i < SecurityAttributes.Length ; i++ )
        {
          // Only each attribute's SecurityAttributeKey is used. The rest of the SecurityAttribute
          // plays no part in the key sets.
          keySets[i] = new KeySet(SecurityAttributes[i].SecurityAttributeKey);
        }
        return keySets;
      }
    }
  }

	[ XmlType( "RightSecurityAttributeIdKeysContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0" ) ]
	[ XmlRoot( "RightSecurityAttributeIdKeysContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0", IsNullable = false) ]
	public class RightSecurityAttributeIdKeysContainer : RightGrantContainer
	{
    public RightIdKey RightKey;
    public SecurityAttributeIdKey[] SecurityAttributeKeys;

    [XmlIgnore]
    public override KeySet ParentKey
    {
      get { return new KeySet(RightKey); }
    }

    [XmlIgnore]
    public override KeySet[] ChildKeys
    {
      get
      {
        KeySet[] keySets = new KeySet[SecurityAttributeKeys.Length];
        for (int i = 0; i < SecurityAttributeKeys.Length ; i++ )
        {
          // This has the same parent as RightSecurityAttributesContainer, but the children are
          // bare SecurityAttributeIdKey values, so each is wrapped directly.
          keySets[i] = new KeySet(SecurityAttributeKeys[i]);
        }
        return keySets;
      }
    }
  }

	[ XmlType( "SecurityAttributeRightsContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0" ) ]
	[ XmlRoot( "SecurityAttributeRightsContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0", IsNullable = false) ]
	public class SecurityAttributeRightsContainer : RightGrantContainer
	{
    public SecurityAttributeIdKey SecurityAttributeKey;
    public Right[] Rights;

    [XmlIgnore]
    public override KeySet ParentKey
    {
      get { return new KeySet(SecurityAttributeKey); }
    }

    [XmlIgnore]
    public override KeySet[] ChildKeys
    {
      get
      {
        KeySet[] keySets = new KeySet[Rights.Length];
        for (int i = 0; i < Rights.Length ; i++ )
        {
          // Each Right contributes its RightKey, so three rights give three KeySets in the same
          // order.
          keySets[i] = new KeySet(Rights[i].RightKey);
        }
        return keySets;
      }
    }
  }

	[ XmlType( "SecurityAttributeRightIdKeysContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0" ) ]
	[ XmlRoot( "SecurityAttributeRightIdKeysContainer", Namespace = "urn:www.lanlanex.com/Platform/Security/RightGrantManager/1.0", IsNullable = false) ]
	public class SecurityAttributeRightIdKeysContainer : RightGrantContainer
	{
    public SecurityAttributeIdKey SecurityAttributeKey;
    public RightIdKey[] RightKeys;

    [XmlIgnore]
    public override KeySet ParentKey
    {
      get { return new KeySet(SecurityAttributeKey); }
    }

    [XmlIgnore]
    public override KeySet[] ChildKeys
    {
      get
      {
        KeySet[] keySets = new KeySet[RightKeys.Length];
        for (int i = 0; i < RightKeys.Length ; i++ )
        {
          // Mirrors SecurityAttributeRightsContainer, but with bare RightIdKey children wrapped
          // one to one.
          keySets[i] = new KeySet(RightKeys[i]);
        }
        return keySets;
      }
    }
  }
}
