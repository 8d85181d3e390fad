/*
 * Wraps one typed data set row that describes a security domain so it can travel both as XML,
 * through the four string attributes, and by binary serialization, through the row's item array.
 * Constructors either build a new detached row from a fresh table or adopt a row the caller
 * already holds. The properties read and write straight through to that row, and a null column
 * reads back as an empty string.
 */
using System;
using System.Xml.Serialization; 
using System.Runtime.Serialization;

using LanlaNex.Platform.Utility;
namespace LanlaNex.Platform.Security.DataManagement
{
   [Serializable]
   [XmlInclude(typeof(SecurityDomain))]
   [ConceptName("SecurityDomain")]
   [SubAuthorityModule("Security")]
   [XmlType("SecurityDomainCreationData", Namespace = "urn:www.lanlanex.com/Platform/Security/SecurityDomain/1.0")]
   [XmlRoot("SecurityDomainCreationData", Namespace = "urn:www.lanlanex.com/Platform/Security/SecurityDomain/1.0", IsNullable = false)]
   public class SecurityDomainCreationData
   {
      #region Instance Fields

      /// <summary>
      /// Holds the table that created the row; it stays null when the caller supplied the row.
      /// </summary>
      [NonSerialized]
      private SecurityModelDataSet.SecurityDomainsDataTable table;
      [NonSerialized]
      protected internal SecurityModelDataSet.SecurityDomainRow row;

      /// <summary>
      /// Carries the row's column values across binary serialization, because the row and table
      /// fields are excluded from it.
      /// </summary>
      private object[] values;

      [OnSerializing]
      private void OnSerializing(StreamingContext context)
      {
         // Copies the current column values just before writing, so the excluded row's data still
         // reaches the stream.
         values = row.ItemArray;
      }

      [OnDeserialized]
      private void OnDeserialized(StreamingContext context)
      {
         table = new SecurityModelDataSet.SecurityDomainsDataTable();
         // A new table must be made first, since deserialization leaves the row field null and a
         // row can only come from a table's NewRow.
         row = (SecurityModelDataSet.SecurityDomainRow)table.NewRow();
         row.ItemArray = values;
      }

      #endregion

      #region Constructors

      /// <summary>
      /// 	For XML serialization
      /// </summary>
      public SecurityDomainCreationData()
      {
         this.table = new SecurityModelDataSet.SecurityDomainsDataTable();
         this.row = (SecurityModelDataSet.SecurityDomainRow)table.NewRow();
      }

      /// <summary>
      /// Shares the caller's row rather than copying it, so a setter here changes that row too.
      /// </summary>
      public SecurityDomainCreationData(SecurityModelDataSet.SecurityDomainRow row)
      {
         this.row = row;
      }

      public SecurityDomainCreationData(SecurityDomainNameKey nameKey)
      {
       
         this.table = new SecurityModelDataSet.SecurityDomainsDataTable();
         this.row = (SecurityModelDataSet.SecurityDomainRow)table.NewRow();
         // The three display columns get empty strings, so each starts non-null.
         this.row.Name = nameKey.Name;
         this.row.DisplayDescription = "";
         this.row.DisplayName = "";
         this.row.refnameDescription = ""; 
      }
 
      public SecurityDomainCreationData(SecurityDomainNameKey nameKey,
                                        string strDisplayName,
                                        string srefnameDescription,
                                        string strDisplayDescription)
      {
         this.table = new SecurityModelDataSet.SecurityDomainsDataTable();
         this.row = (SecurityModelDataSet.SecurityDomainRow)table.NewRow();
         this.row.Name = nameKey.Name;
         this.row.DisplayDescription = strDisplayDescription;
         this.row.DisplayName = strDisplayName;
         this.row.refnameDescription = srefnameDescription;


      }
      #endregion

      #region Properties

      [XmlAttribute]
      public string Name
      {
         get
         {
            // Checks for null first because the typed getter throws on a DBNull column; an empty
            // string is returned instead.
            if (!this.row.IsNameNull()) return this.row.Name;
            return "";
         }
         // Writes straight to the row; a null value is stored as given.
         set { this.row.Name = value; }
      }

      [XmlAttribute]
      public string DisplayDescription
      {
         get
         {
            if (!this.row.IsDisplayDescriptionNull()) return this.row.DisplayDescription;
            return "";
         }
         set { this.row.DisplayDescription = value; }
      }

      [XmlAttribute]
      public string DisplayName
      {
         get
          {
              if (!this.row.IsDisplayNameNull()) return this.row.DisplayName;
              return "";
          }
         set { this.row.DisplayName = value; }
      }

      [XmlAttribute]
      public string refnameDescription
      {
         get
         {
            if (!this.row.IsrefnameDescriptionNull()) return this.row.refnameDescription;
            return "";
         }
         set { this.row.refnameDescription = value; }
      }

      /// <summary>
      /// Kept out of XML, so only the four attributes are written.
      /// </summary>
      [XmlIgnore]
      public SecurityModelDataSet.SecurityDomainRow Row
      {
         get { return this.row; }
         }
      #endregion
   }
}
