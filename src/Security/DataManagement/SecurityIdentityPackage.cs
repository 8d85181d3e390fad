using System;
using System.Xml.Serialization;
using LanlaNex.Platform.Utility;


namespace LanlaNex.Platform.Security.DataManagement
{
	/// <summary>
	///     This class represents an identity package.
	/// </summary>
	[XmlTypeAttribute("SecurityIdentityPackage", Namespace = @"urn:www.lanlanex.com/Platform/Security/SecurityIdentityPackage/1.0")]
	[XmlRootAttribute("SecurityIdentityPackage", Namespace = "urn:www.lanlanex.com/Platform/Security/SecurityIdentityPackage/1.0", IsNullable=false)]
	[ConceptName("SecurityIdentityPackage")]
	[SubAuthorityModuleAttribute("Security")]
	[Serializable]
	public class SecurityIdentityPackage
	{
	    #region Variables and Properties

			/// <summary>
			/// Variable that contains the Identity.
			/// </summary>
			private Identity identity;

			/// <summary>
			/// Variable that contains the Credential.
			/// </summary>
			private Credential credential;

			/// <summary>
			/// Variable that holds the array of Groups.
			/// </summary>
			private Group[] groups;

			/// <summary>
			/// Variable that holds the standard portion of the profile.
			/// </summary>
			private StandardProfile standardProfile;

			/// <summary>
			/// Variable that holds CustomProfile.
			/// </summary>
			private CustomProfileProperty[] customProfileProperties;

			/// <summary>
			/// Variable that contains identity's permissions.
			/// </summary>
			private AttributeGrant[] attributeGrants;

			/// <summary>
			/// Boolean variable that indicates whether this Security Identity 
			/// Package is fully constructed.
			/// </summary>
			private bool fullyConstructed;

			/// <summary>
			/// Returns whether this Security Identity 
			/// Package is fully constructed, i.e. does it 
			/// include an Identity, groups, etc. This is 
			/// for situations where we need to just return
			/// the identity, but don't need the overhead
			/// of an entire profile.
			/// </summary>
		public bool FullyConstructed
		{
			// Only the six-argument constructor sets this flag. The default constructor and the
			// setters leave it false, even if every property is assigned later.
			get
			{
				return fullyConstructed;
			}
		}
		
	  	/// <summary>
		/// Gets or sets Identity.
		/// </summary>
		public Identity Identity
		{
			get
			{
				return identity;
			}
			set
			{
				identity = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the array of Groups.
		/// </summary>
		public Group[] Groups
		{
			get
			{
				return groups;
			}
			set
			{
				groups = value;
			}
		}
		
		/// <summary>
		/// Gets or sets StandardProfile.
		/// </summary>
		public StandardProfile StandardProfile
		{
			get
			{
				return standardProfile;
			}
			set
			{
				standardProfile = value;
			}
		}
		
		/// <summary>
		/// Gets or sets CustomProfileProperties.
		/// </summary>
		public CustomProfileProperty[] CustomProfileProperties
		{
			get
			{
				return customProfileProperties;
			}
			set						
			{
				customProfileProperties = value;
			}
		}
		

        
		/// <summary>
		/// Gets or sets the AttributeGrants.
		/// </summary>
		public AttributeGrant[] AttributeGrants
		{
			get 
			{
				return attributeGrants;
			}
			set
			{
				attributeGrants = value;
			}
		}


		/// <summary>
		/// Gets or sets the Identity's Credential.
		/// </summary>
		public Credential Credential
		{
			get
			{
				return credential;
			}
			set
			{
				credential = value;
			}
		}
									
	  #endregion 

    #region Constructors and normal methods
    /// <summary>
    /// Default Constructor
    /// </summary>
    public SecurityIdentityPackage()   
    {
    }
    /// <summary>
    /// Constructor that lets you Instantiate all the member of the class
    /// </summary>
    public SecurityIdentityPackage(Identity identity , 
                                      Credential credential , 
                                      Group [] groups , 
                                      StandardProfile standardProfile , 
                                      CustomProfileProperty [] customProfileProperties , 
                                      AttributeGrant [] attributeGrants)
		{
			// Arguments are stored as given, arrays included, so later changes the caller makes to
			// those arrays show through this package. Any argument may be null, since none is
			// checked.
			this.identity = identity;
			this.credential = credential;
			this.groups = groups;
			this.standardProfile = standardProfile;
			this.customProfileProperties = customProfileProperties;
			this.attributeGrants = attributeGrants;
			
			// The flag has no setter, so XmlSerializer, which writes only public read/write
			// members, leaves it out. A package deserialized from XML therefore always reports
			// false here.
			fullyConstructed = true;
		}

		#endregion
	}
}
