/*
 * Keeps web service parameters in CollectionBase's untyped inner list and casts them back on read.
 * Items are read either by position or by matching their name.
 */
#region Imports

using System.Collections;

#endregion

namespace LanlaNex.Platform.Utility
{
   public class WebServiceParameterCollection : CollectionBase
   {
      #region Constructors

      /// <summary>
      /// Constructs a collection 
      /// </summary>
      public WebServiceParameterCollection()
      {
      }

      #endregion

      #region Methods

      public void Add(WebServiceParameter parameter)
      {
         InnerList.Add(parameter);
      }

      #endregion

      #region Properties

      public WebServiceParameter this[int index]
      {
         get
         {
            return (WebServiceParameter)InnerList[index];
         }
      }

      /// <summary>
      /// Scans in insertion order and returns the first parameter with that exact, case-sensitive
      /// name, or null when none matches.
      /// </summary>
      public WebServiceParameter this[string name]
      {
         get
         {
            foreach (WebServiceParameter param in InnerList)
            {
               if (param.Name == name)
               {
                  return param;
               }
            }

            return null;
         }
      }

      #endregion
   }
}
