using System;
using System.ComponentModel;

using System.Xml.Serialization;

using LanlaNex.Platform.Utility;

namespace LanlaNex.Platform.Security.DataManagement
{
    //Title
    //This is simply an instantiation of application key that provides all of the hooks for
    //passing this key to the "save" method of the object's proxy.

    //Rule
    //This is just an instantiation of Application Key and is added to provide more information to the 
    //generic normal language object because the proxy must pass these keys to the object for IDs and saves
    //to work.  

   [Serializable]
   [XmlRoot("ApplicationKey", Namespace="urn:www.lanlanex.com/Platform/Security/1.0", IsNullable=false)]
   [XmlType("ApplicationKey", Namespace="urn:www.lanlanex.com/Platform/Security/1.0")]
   [XmlInclude(typeof(ApplicationNameKey))]
   [SchemaLocation("http://www.lanlanex.com/PlatformSchemas/Security/ApplicationKey.xsd")]
   [OwningBusinessObject(typeof(AppSettings))]
   abstract public class ApplicationKey : BaseKey
   {
      /// <summary>
      /// Creates an instance of a key class by parsing the given string.
      /// </summary>
      /// <param name="id">A string representation of the key.  How the key object
      /// is represented depends on whether it is a KeyName, AppUserIdKey, IdKey, etc.</param>
      /// <exception cref="ArgumentException">
      /// Thrown if the string could not represent a valid key.
      /// </exception>
      /// <remarks>
      /// This method provides a convenient way to create an instance of a BaseKey
      /// without regard to it's type.  This is used by reflection in Query methods to
      /// provide an easy way of looking for objects.
      /// </remarks>
      public static ApplicationKey Create(string id)
      {
         // Every string id becomes a name key; no other ApplicationKey subtype is ever built here.
         return new ApplicationNameKey(id);
      }

      /// <summary>
      /// Supports the equality operator.  This is needed for the use of DataList
      /// </summary>
      public static bool operator ==(ApplicationKey o1, ApplicationKey o2)
      {
         // Casts to object so the null test does not call this operator again.
         if (null == (object)o1 && null == (object)o2)
            return true;

         // Equal only when o1 is a name key equal to o2 as a name key. If o1 is null and o2 is
         // not, the result is false.
         return o1 is ApplicationNameKey && o1 as ApplicationNameKey == o2 as ApplicationNameKey;
      }

      /// <summary>
      /// Supports the non-equality operator.  This is needed for the use of DataList
      /// </summary>
      public static bool operator !=(ApplicationKey o1, ApplicationKey o2)
      {
         return !(o1==o2);
      }

      /// <summary>
      /// Compares if two objects are equal
      /// </summary>
      /// <param name="obj">The other object to compare to</param>
      /// <returns>True if equal</returns>
      public override bool Equals(object obj)
      {
         // Falls back to reference equality, so subclasses must override Equals for value
         // comparison, as ApplicationNameKey does.
         return base.Equals (obj);
      }

      /// <summary>
      /// Compares if two objects have the same hash code
      /// </summary>
      /// <returns>True if two objects have the same hash code</returns>
      public override int GetHashCode()
      {
         return base.GetHashCode ();
      }

      #region scripted code, not meant for use in clients.

      /// <summary>
      /// For clients: do not use.  This class is scripted code also used by non-external
      /// clients.  It is not meant to be used by clients.
      /// </summary>
      /// <returns>Internal use only</returns>
      /// <exclude />
      [EditorBrowsable(EditorBrowsableState.Never) /* treat as internal to the compiled layers */]
      public override string GetPrimaryKey()
      {
          // The column name is fixed text here; it is not read from a dataset as the other key
          // classes do.
          return "APPLICATION_NAME";
      }

      /// <summary>
      /// For clients: do not use.  This class is scripted code also used by non-external
      /// clients.  It is not meant to be used by clients.
      /// </summary>
      /// <returns>Internal use only</returns>
      /// <exclude />
      [EditorBrowsable(EditorBrowsableState.Never) /* treat as internal to the compiled layers */]
      public override string GetTablename()
      {
          // No table name is given for application keys.
          return "NOT APPLICABLE";
      }

      /// <summary>
      /// For clients: do not use.  This class is scripted code also used by non-external
      /// clients.  It is not meant to be used by clients.
      /// </summary>
      /// <returns>Internal use only</returns>
      /// <exclude />
      [EditorBrowsable(EditorBrowsableState.Never) /* treat as internal to the compiled layers */]
      public static string PrimaryKey()
      {
          return "APPLICATION_NAME";
      }

      /// <summary>
      /// For clients: do not use.  This class is scripted code also used by non-external
      /// clients.  It is not meant to be used by clients.
      /// </summary>
      /// <returns>Internal use only</returns>
      /// <exclude />
      [EditorBrowsable(EditorBrowsableState.Never) /* treat as internal to the compiled layers */]
      public static string Tablename()
      {
          return "NOT APPLICABLE";
      }

      #endregion
   }
}
