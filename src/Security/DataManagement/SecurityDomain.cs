			/*
			 * Wraps one security-domain row of SecurityModelDataSet, held in the inherited row
			 * field, and reads or writes its id, name and last-modification columns through typed
			 * keys. Static members give fixed domain names and the default domain from application
			 * configuration. LastModified builds a ModificationInfo from the row once and
			 * subscribes LastModifiedChanged. Later ChangeEvent notifications, or a new value set
			 * through the property, are then copied back into the row.
			 */
			using System;
			using System.Globalization;
			using System.Xml;
			using System.Xml.Serialization;
			
			using LanlaNex.Platform;
			using LanlaNex.Platform.Configuration;
			using LanlaNex.Platform.Security;
			using LanlaNex.Platform.Security.DataManagement;
			using LanlaNex.Platform.Storage;

			namespace LanlaNex.Platform.Security.DataManagement
			{
				[Serializable]
				[XmlRoot("SecurityDomain", Namespace="urn:www.lanlanex.com/Platform/Security/SecurityDomain/1.0", IsNullable=false)]
				[XmlType("SecurityDomain", Namespace="urn:www.lanlanex.com/Platform/Security/SecurityDomain/1.0")]
				public class SecurityDomain : SecurityDomainCreationData
				{
					public SecurityDomain()
					{
					}

					public SecurityDomain (SecurityModelDataSet.SecurityDomainRow row) : base(row)
					{
						this.row = row;
					}

					public SecurityDomain (SecurityDomainIdKey id, SecurityDomainNameKey name) : base(name)
					{
						// Stores the id as text, which the SecurityDomainIdKey getter parses back
						// into a Guid.
						row.SecurityDomainId = id.Id.ToString();
						row.Name = name.Name;
					}
					
					public SecurityDomainIdKey SecurityDomainIdKey
					{
						get
						{
							// The column name comes from the typed table so IsNull checks the id
							// column; a null id reads as Guid.Empty, so an unset id looks the same
							// as an empty one.
							if(!row.IsNull(((SecurityModelDataSet.SecurityDomainsDataTable)row.Table).SecurityDomainIdColumn.ColumnName))
								return new SecurityDomainIdKey (new System.Guid(row.SecurityDomainId));
							else
								return new SecurityDomainIdKey(Guid.Empty);
						}
						set
						{
							row.SecurityDomainId = ((SecurityDomainIdKey)value).Id.ToString();
						}
					}
					
					public SecurityDomainNameKey SecurityDomainNameKey
					{
						get
						{
							// A null name column reads as a key with an empty Name rather than a
							// null key.
							if(!row.IsNull(((SecurityModelDataSet.SecurityDomainsDataTable)row.Table).NameColumn.ColumnName))
								return new SecurityDomainNameKey(row.Name);
							else
								return new SecurityDomainNameKey() { Name = "" };
						}
						set
						{
							row.Name = ((SecurityDomainNameKey)value).Name;
						}					
					}
					
					/// <summary>
					/// Holds the URI for the Global Security Domain.
					/// </summary>
					public static readonly SecurityDomainNameKey Global =
						new SecurityDomainNameKey("urn:www.lanlanex.com/platform/security/domain/global");
			
					/// <summary>
					/// Holds the URI for the All Security Domain.
					/// </summary>
					public static readonly SecurityDomainNameKey All =
						new SecurityDomainNameKey("urn:www.lanlanex.com/platform/security/domain/all");

					/// <summary>
					/// Holds the URI for an invalid Security Domain.
					/// </summary>
					public static readonly SecurityDomainNameKey Invalid =
						new SecurityDomainNameKey("urn:www.lanlanex.com/platform/security/domain/invalid");

					/// <summary>
					/// Return the default security domain from the SAM's app config section.
					/// </summary>
					public static SecurityDomainNameKey DefaultSecurityDomain
					{
						get 
						{
							// Yields the prefix "security" joined to the authentication namespace
							// URI; the XPath below uses that same prefix for both of its steps.
							string securityNamespace = String.Format(CultureInfo.InvariantCulture, "{0}:{1}", "security", "urn:www.lanlanex.com/Platform/Security/Authentication/1.0");
							IConfigurationReader applicationConfigReader = Application.GetConfigurationReader(securityNamespace);
							XmlNode securityNode = applicationConfigReader.GetConfiguration("security:auth/security:DefaultSecurityDomain");
							// A missing DefaultSecurityDomain element gives Invalid.
							if (securityNode != null)
							{
								// The element text goes to SecurityDomainKey.Create and the result
								// is cast to a name key; if Create returns another key type, the
								// cast throws InvalidCastException.
								return (SecurityDomainNameKey)SecurityDomainKey.Create(securityNode.InnerText);
							}
							else
							{
								return Invalid;
							}
						}
						set
						{
							// The value is written through a fresh Configuration.Security object,
							// and a null value throws NullReferenceException; the getter rereads
							// configuration on every call rather than caching.
							LanlaNex.Platform.Configuration.Security secConfig =  new LanlaNex.Platform.Configuration.Security();
							secConfig.SetDefaultSecurityDomain(value.Name);
						}
					}
					
					ModificationInfo lastModified;
					/// <summary>
					/// Last modification information.
					/// </summary>
					public ModificationInfo LastModified
					{
						get
						{							
							if (null == lastModified)
							{
								lastModified = new ModificationInfo();
								
								// if the last modification field exists
								if (!row.IsLastModifiedNull())
								{								
									lastModified.ModificationTime = row.LastModified;
								}
								
								// if there is an author
								if (!row.IsLastModifiedByNull())
								{
									// The stored author text is turned into an identity key, cast
									// to a name key, then converted back to a string.
									lastModified.ModifiedBy = (string)(IdentityNameKey)IdentityKey.Create(row.LastModifiedBy);
								}
							
								// now we are ready to store the object and wire the update handler
								lastModified.ChangeEvent += new ModificationInfo.ChangedHandler(LastModifiedChanged);
							}
							
							return lastModified;
						}
						set
						{
							lastModified = value;
							lastModified.ChangeEvent += new ModificationInfo.ChangedHandler(LastModifiedChanged);
							// Pushes the new time and author into the row at once, without waiting
							// for a ChangeEvent.
							LastModifiedChanged(LastModified);
						}
					}
												
					// Handler that checks the modification information and sets the corresponding SecurityDomain fields
					protected void LastModifiedChanged(ModificationInfo modificationInfo)
					{
						// Ignores its argument and reads the LastModified property instead; a null
						// ModifiedBy leaves the LastModifiedBy column unchanged.
						row.LastModified = LastModified.ModificationTime;
						if (LastModified.ModifiedBy != null)
						{
							row.LastModifiedBy = (string)LastModified.ModifiedBy;
						}
					}
				}
			}
