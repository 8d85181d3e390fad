/*
 * Turns an entity name into names that follow fixed conventions, then uses reflection to find and
 * call them. From "Feature" it builds the manager name "FeatureManager", the methods GetFeature,
 * GetFeatureList, UpdateFeature, UpdateFeatureList, GetAllFeatureKeys and DoesFeatureListExist,
 * and the key names FeatureNameKey and FeatureIdKey. The two custom-profile entity names map
 * instead to one shared set of CustomProfileProperty names. The Invoke methods look the built name
 * up on the manager's runtime type, pass the argument wrapped in an object array, and throw
 * UtilityException when the lookup returns null. Key types are resolved in the assembly that
 * contains this class.
 */
using System;
using System.Data;
using System.Reflection;
using System.Collections.Generic;
using System.Globalization;

namespace LanlaNex.Platform.Utility
{
#pragma warning disable 1591
    public sealed class PlatformDynamicInvocationHelper
    {              
        public static readonly string ManagerSuffix = "Manager";
        public static readonly string ClientInterfaceAssemblyName = "LanlaNex.Platform.Client.Interface.dll";
        public static readonly string AppServerAssemblyName = "LanlaNex.Platform.AppServer";                
        /// <summary>
        /// Name of the public static factory method that GetCreateMethodInfoForNameKey looks up on
        /// key types.
        /// </summary>
        public static readonly string PlatformKeysCreateMethodName = "Create";
        public static readonly string IdKeyIdPropertyName = "Id";

        /// <summary>
        /// The two custom-profile entity names. The manager-name and method-name builders compare
        /// against both with case-sensitive ordinal equality and map either one to the shared names
        /// below.
        /// </summary>
        private static readonly string CustomProfileStringPropertyName = "CustomProfileStringProperty";
        private static readonly string CustomProfileStreamPropertyName = "CustomProfileStreamProperty";

        /// <summary>
        /// Shared manager and method names that replace the per-entity names for both
        /// custom-profile entities.
        /// </summary>
        private static readonly string CustomProfilePropertyManagerName = "CustomProfilePropertyManager";
        private static readonly string UpdateCustomProfilePropertyName = "UpdateCustomProfileProperty";
        private static readonly string UpdateCustomProfilePropertyListName = "UpdateCustomProfilePropertyList";
        private static readonly string DoesCustomProfilePropertyExistListName = "DoesCustomProfilePropertyListExist";
    
        /// <summary>
        /// Tells the two key conventions apart: &lt;Entity&gt;NameKey and &lt;Entity&gt;IdKey.
        /// </summary>
        public enum KeyType
        {
            NameKey,
            IdKey
        }

        /// <summary>
        /// Every member is static, and this private constructor keeps the class from being
        /// instantiated.
        /// </summary>
        private PlatformDynamicInvocationHelper()
        {
        }

        /// <summary>
        /// Returns the name of the Manager to call in a Platform domain.  In the case of CustomProfile
        /// entities, the call is delegated to the CustomProfilePropertyManager.
        /// </summary>
        /// <param name="icePlatformEntityName">name of the Platform entity</param>
        public static string GetManagerNameFromEntityName(string icePlatformEntityName)
        {
            ParameterValidator.VerifyString(icePlatformEntityName);

            // Both custom-profile names share one manager. Any other name gets the "Manager"
            // suffix, so "User" yields "UserManager"; the comparison is case-sensitive.
            if ((icePlatformEntityName == CustomProfileStreamPropertyName) ||
                (icePlatformEntityName == CustomProfileStringPropertyName) )
            {
                return CustomProfilePropertyManagerName;
            }
            else
            {
                return string.Format(CultureInfo.InvariantCulture, "{0}{1}", icePlatformEntityName, ManagerSuffix);
            }
        }

        public static string GetNameFromFullyQualfiedType(System.Type type)
        {
            // Returns the text after the last dot of type.Name. A name without dots comes back
            // unchanged, because Split then yields a one-element array.
            string name = type.Name;
            string[] typeSplit = name.Split('.');
            if (typeSplit.Length > 0)
            {
                return typeSplit[typeSplit.Length - 1];
            }
            else
            {
                throw new UtilityException(UtilityExceptionMessages.Strings.UNABLE_TO_FIND_ENTITY_NAME_FROM_TYPE, type.Name);
            }
        }

        public static LanlaNex.Platform.BaseKey CreateNameKey(string entityName, string keyNameSpace, string name)
        {
            ParameterValidator.VerifyString(entityName);
            ParameterValidator.VerifyString(name);
            ParameterValidator.VerifyString(keyNameSpace);

            // Resolves "<Entity>NameKey" in keyNameSpace and creates an instance only to reach its
            // type. It then calls that type's static Create(string) with name; Invoke ignores the
            // target object for static methods. Each failing step throws UtilityException naming
            // the key type or the entity.
            Type keyType = GetNameKeyType(entityName, keyNameSpace);
            if (keyType != null)
            {
                // Activator.CreateInstance throws MissingMethodException if the key type has no
                // public parameterless constructor.
                LanlaNex.Platform.BaseKey keyObject = (LanlaNex.Platform.BaseKey)Activator.CreateInstance(keyType);
                if (keyObject != null)
                {
                    object[] parms = new object[] { name };
                    MethodInfo createMethod = GetCreateMethodInfoForNameKey(keyObject, new Type[] { typeof(string) });
                    if (createMethod != null)
                    {
                       return (LanlaNex.Platform.BaseKey)createMethod.Invoke(keyObject, parms);
                    }
                    else
                    {
                        throw new UtilityException(UtilityExceptionMessages.Strings.NO_CREATE_METHOD_FOUND_ON_KEY, keyType.Name);
                    }
                }
                else
                {
                    throw new UtilityException(UtilityExceptionMessages.Strings.CANT_CREATE_INSTANCE_OF_KEYTYPE, keyType.Name);
                }
            }
            else
            {
                // Reached when GetNameKeyType returns null because no such type exists in
                // ClientInterfaceAssembly.
                throw new UtilityException(UtilityExceptionMessages.Strings.UNABLE_FIND_KEYTYPE_FROM_ENTITYNAME, keyNameSpace, entityName);
            }
            
        }

        public static System.Type GetNameKeyType(string entityName, string keyNamespace)
        {
            ParameterValidator.VerifyString(entityName);
            System.Type type = null;
            string keyNameType = GetNameKeyPropertyNameFromEntity(entityName);          
            // For example, entityName "User" and keyNamespace "Ns" look up "Ns.UserNameKey".
            // Assembly.GetType returns null rather than throwing when the type is absent, and
            // callers test for that null.
            type = ClientInterfaceAssembly.GetType(string.Format(CultureInfo.InvariantCulture, "{0}.{1}", keyNamespace, keyNameType));

            return type;
        }

        public static System.Type GetIdKeyTypeFromEntityName(string entityName, string keyNamespace)
        {
            ParameterValidator.VerifyString(entityName);
            System.Type type = null;
            // Same lookup as GetNameKeyType, but for "<Entity>IdKey"; it returns null when the
            // type is absent.
            string keyNameType = GetIdKeyPropertyNameFromEntity(entityName);
            type = ClientInterfaceAssembly.GetType(string.Format(CultureInfo.InvariantCulture, "{0}.{1}", keyNamespace, keyNameType));

            return type;
        }

        public static LanlaNex.Platform.BaseKey GetNameKeyFromEntityInstance(object entityInstance)
        {
            ParameterValidator.VerifyNonNull(entityInstance);
            // The entity name is the runtime type's simple name, so an instance of a derived class
            // looks for a property named after the derived type. For example, a RightGrant
            // instance reads "RightGrantNameKey". A missing property throws UtilityException, and
            // a value that is not a BaseKey fails the cast.
            string nameKey = GetNameKeyPropertyNameFromEntity(entityInstance.GetType().Name);
            return (LanlaNex.Platform.BaseKey)GetPropertyValueFromObject(entityInstance, nameKey);
        }

        public static string GetIdKeyPropertyNameFromEntity(string entityName)
        {
            ParameterValidator.VerifyString(entityName);
            // For example, "Feature" gives "FeatureIdKey". The result serves both as a key type
            // name and as the key property name on entities.
            return string.Format(CultureInfo.InvariantCulture, "{0}IdKey", entityName);
        }

        public static string GetNameKeyPropertyNameFromEntity(string entityName)
        {
            ParameterValidator.VerifyString(entityName);
            return string.Format(CultureInfo.InvariantCulture, "{0}NameKey", entityName);
        }

        public static LanlaNex.Platform.BaseKey GetIdKeyBySearchingEntityInstance(object entityInstance, bool searchBaseType)
        {
            // Names are matched by ordinal suffix, so the first public property whose name ends in
            // "IdKey" wins. Reflection does not guarantee property order, so an entity with
            // several such properties may yield any of them.
            string idKeyPropertyName = "";
            
            // we search the base type first for dataobjects when appropriate 
            // we must call the searchBaseType bool because searching both the instance and the base type we'll get an ambiguous property error if there are more than one
            if(searchBaseType)
            {
                // Scans the public properties of the base type only, including those the base type
                // itself inherits.
                foreach (PropertyInfo info in entityInstance.GetType().BaseType.GetProperties())
                {
                    if ( info.Name.EndsWith("IdKey",StringComparison.Ordinal))
                    {
                        idKeyPropertyName = info.Name;
                        break;
                    }
                }
            }

            // search in entity instead
            if (idKeyPropertyName == "" || !searchBaseType)
	        {
                // Runs when the base search is off or matched nothing. GetProperties on the
                // runtime type includes inherited public properties, so base members can also
                // match here.
                foreach (PropertyInfo info in entityInstance.GetType().GetProperties())
                {

                    if (info.Name.EndsWith("IdKey",StringComparison.Ordinal) )
                    {
                        idKeyPropertyName = info.Name;
                        break;
                    }
                }
            }

        

            return (LanlaNex.Platform.BaseKey)GetPropertyValueFromObject(entityInstance, idKeyPropertyName);
        }

        public static LanlaNex.Platform.BaseKey GetIdKeyFromEntityInstance(object entityInstance)
        {
            ParameterValidator.VerifyNonNull(entityInstance);
            // Unlike GetIdKeyBySearchingEntityInstance, this expects a property named exactly
            // after the runtime type, such as "FeatureIdKey" on a Feature.
            string idKey = GetIdKeyPropertyNameFromEntity(entityInstance.GetType().Name);
            return (LanlaNex.Platform.BaseKey)GetPropertyValueFromObject(entityInstance, idKey);           
        }

        public static DataRow GetDataRowFromEntityInstance(object entityInstance)
        {
            // Relies on entities exposing a public "Row" property, as the creation-data classes
            // do. The cast needs the value to be a DataRow or null.
            return (DataRow)GetPropertyValueFromObject(entityInstance, "Row");
        }

        public static BaseKey[] InvokeGetAllKeys(object manager, string entityName, Array keysToLookup)
        {
            ParameterValidator.VerifyString(entityName);
            ParameterValidator.VerifyNonNull(manager);
            // Looks up the public instance method "GetAll<Entity>Keys" and invokes it with no
            // arguments. Its result must cast to BaseKey[]; array covariance also accepts an array
            // of a derived key type.
            MethodInfo method = GetGetAllKeysMethodInfoFromManager(manager, entityName);

            if (method != null)
            { 
                return (BaseKey[])method.Invoke(manager, new object[0]);
            }
            else
            {
                throw new UtilityException(UtilityExceptionMessages.Strings.METHOD_GETALL_KEYS_METHOD_NOT_FOUND, entityName);
            }
        }

        public static bool[] InvokeDoesEntityExistList(object manager, string entityName, Array keysToLookup)
        {
            ParameterValidator.VerifyString(entityName);
            ParameterValidator.VerifyNonNull(manager);
            // Calls "Does<Entity>ListExist" with the key array as its single argument and casts
            // the result to bool[].
            MethodInfo method = GetDoesEntityExistListMethodInfoFromManager(manager, entityName);

            if (method != null)
            {
                // Wrapping the array in object[] passes the whole array as one argument instead of
                // spreading its elements across parameters.
                object[] parms = new object[] { keysToLookup };

                return (bool[])method.Invoke(manager, parms);
            }
            else
            {
                throw new UtilityException(UtilityExceptionMessages.Strings.METHOD_GETALL_KEYS_METHOD_NOT_FOUND, entityName);
            }
        }

        public static string RetrieveDoesEntityExistListMethodNameFromEntityName(string entityName)
        {
            ParameterValidator.VerifyString(entityName);
            if ((entityName == CustomProfileStreamPropertyName) || (entityName == CustomProfileStringPropertyName))
            {
                return DoesCustomProfilePropertyExistListName;
            }
            else
            {
                // For example, "Feature" gives "DoesFeatureListExist".
                return string.Format(CultureInfo.InvariantCulture, "Does{0}ListExist", entityName);
            }
        }

        public static MethodInfo GetGetAllKeysMethodInfoFromManager(object manager, string entityName)
        {
            ParameterValidator.VerifyString(entityName);
            ParameterValidator.VerifyNonNull(manager);

            // The binding flags limit the search to public instance methods. The lookup returns
            // null when the method is absent and throws AmbiguousMatchException when that name is
            // overloaded.
            return manager.GetType().GetMethod(RetrieveGetAllKeysMethodNameFromEntityName(entityName), BindingFlags.Instance | BindingFlags.Public);
        }

        public static MethodInfo GetDoesEntityExistListMethodInfoFromManager(object manager, string entityName)
        {
            ParameterValidator.VerifyString(entityName);
            ParameterValidator.VerifyNonNull(manager);

            return manager.GetType().GetMethod(RetrieveDoesEntityExistListMethodNameFromEntityName(entityName), BindingFlags.Instance | BindingFlags.Public);
        }

        public static void InvokeManagerUpdateListMethod(object manager, string entityName, Array objectsToUpdate)
        {
            ParameterValidator.VerifyString(entityName);
            ParameterValidator.VerifyNonNull(objectsToUpdate);
            ParameterValidator.VerifyNonNull(manager);

            // Looks up "Update<Entity>List" and invokes it for its side effects; any return value
            // is discarded.
            MethodInfo method = GetUpdateListMethodInfoFromManager(manager, entityName);

            if (method != null)
            {
                object[] parms = new object[] { objectsToUpdate };

                method.Invoke(manager, parms);
            }
            else
            {
                throw new UtilityException(UtilityExceptionMessages.Strings.METHOD_UPDATE_LIST_NOT_FOUND, entityName);
            }
        }

        public static void InvokeManagerUpdateMethod(object manager, string entityName, object objectToUpdate)
        {
            ParameterValidator.VerifyString(entityName);
            ParameterValidator.VerifyNonNull(objectToUpdate);
            ParameterValidator.VerifyNonNull(manager);
            // Same pattern as InvokeManagerUpdateListMethod, but for the single-object
            // "Update<Entity>" method.
            MethodInfo method = GetUpdateMethodInfoFromManager(manager, entityName);

            if (method != null)
            {
                object[] parms = new object[] { objectToUpdate };

                method.Invoke(manager, parms);
            }
            else
            {
                throw new UtilityException(UtilityExceptionMessages.Strings.METHOD_UPDATE_LIST_NOT_FOUND, entityName);
            }
            
        }

        public static object InvokeManagerGetMethod(object manager, string entityName, object baseKey)
        {
            ParameterValidator.VerifyString(entityName);
            ParameterValidator.VerifyNonNull(baseKey);
            ParameterValidator.VerifyNonNull(manager);

            string getMethodName = RetrieveGetEntityMethodNameForEntityName(entityName);
            // GetMethod by name alone searches public instance and static methods, so an
            // overloaded Get method makes it throw AmbiguousMatchException. The key's runtime type
            // must fit the parameter, or Invoke throws ArgumentException.
            MethodInfo getMethod = manager.GetType().GetMethod(getMethodName);
            if (getMethod != null)
            {
                // invoke passing in the provided keytype
                object[] parms = new object[] { baseKey };

                // Exceptions thrown inside the manager method arrive wrapped in
                // TargetInvocationException.
                return getMethod.Invoke(manager, parms);
            }
            else
            {
                // method not found.
                throw new UtilityException(UtilityExceptionMessages.Strings.METHOD_NOT_FOUND, getMethodName);
            }
        }

        public static object InvokeManagerGetListMethod(object manager, string entityName, Array baseKeys)
        {
            ParameterValidator.VerifyString(entityName);
            ParameterValidator.VerifyNonNull(baseKeys);
            ParameterValidator.VerifyNonNull(manager);

            // For example, "Feature" gives "GetFeatureList", and the custom-profile names give
            // "GetCustomProfilePropertyList".
            string getMethodName = RetrieveGetEntityListMethodNameForEntityName(entityName);
            MethodInfo getListMethod = manager.GetType().GetMethod(getMethodName);

            if (getListMethod != null)
            {
                // invoke passing in the provided keyArray
                object[] parms = new object[] { baseKeys };

                object listResults;
                try
                {
                    listResults = getListMethod.Invoke(manager, parms);
                }

                catch(Exception e)
                {
                    // The caught exception is usually reflection's TargetInvocationException, so
                    // the printed message is the wrapper's rather than the manager's. It is then
                    // rethrown.
                    Console.WriteLine(e.Message);
                    throw e;
                }

                return listResults;
            }
            else
            {
                // method not found.
                throw new UtilityException(UtilityExceptionMessages.Strings.METHOD_NOT_FOUND, getMethodName);
            }
        }

        public static MethodInfo GetUpdateListMethodInfoFromManager(object manager, string entityType)
        {
            ParameterValidator.VerifyNonNull(manager);
            ParameterValidator.VerifyString(entityType);
            return manager.GetType().GetMethod(RetrieveUpdateListMethodNameFromEntityName(entityType), BindingFlags.Instance | BindingFlags.Public);
        }

        public static MethodInfo GetUpdateMethodInfoFromManager(object manager, string entityType)
        {
            ParameterValidator.VerifyNonNull(manager);
            ParameterValidator.VerifyString(entityType);
            return manager.GetType().GetMethod(RetrieveUpdateMethodNameFromEntityName(entityType), BindingFlags.Instance | BindingFlags.Public);
        }

        public static string RetrieveGetEntityMethodNameForEntityName(string entityName)
        {
            ParameterValidator.VerifyString(entityName);            
            if ((entityName == CustomProfileStreamPropertyName) ||
                (entityName == CustomProfileStringPropertyName))
            {
                return "GetCustomProfileProperty";
            }
            else
            {
                // For example, "Feature" gives "GetFeature".
                return string.Format(CultureInfo.InvariantCulture,"Get{0}",entityName);
            }
        }

        public static string RetrieveGetAllKeysMethodNameFromEntityName(string entityName)
        {
            ParameterValidator.VerifyString(entityName);
            if ((entityName == CustomProfileStreamPropertyName) ||
                (entityName == CustomProfileStringPropertyName))
            {
                return "GetAllCustomProfilePropertyKeys";
            }
            else
            {
                // For example, "Feature" gives "GetAllFeatureKeys".
                return string.Format(CultureInfo.InvariantCulture, "GetAll{0}Keys", entityName);
            }
        }

        public static string RetrieveUpdateMethodNameFromEntityName(string entityName)
        {
            ParameterValidator.VerifyString(entityName);
            if ((entityName == CustomProfileStreamPropertyName) ||
                (entityName == CustomProfileStringPropertyName))
            {
                return UpdateCustomProfilePropertyName;
            }
            else
            {
                // For example, "Feature" gives "UpdateFeature".
                return string.Format(CultureInfo.InvariantCulture, "Update{0}", entityName);
            }
        }

        public static string RetrieveUpdateListMethodNameFromEntityName(string entityName)
        {
            ParameterValidator.VerifyString(entityName);
            if ((entityName == CustomProfileStreamPropertyName) ||
                (entityName == CustomProfileStringPropertyName))
            {
                return UpdateCustomProfilePropertyListName;
            }
            else
            {
                // For example, "Feature" gives "UpdateFeatureList".
                return string.Format(CultureInfo.InvariantCulture, "Update{0}List", entityName);
            }
        }

        public static string RetrieveGetEntityListMethodNameForEntityName(string entityName)
        {
            ParameterValidator.VerifyString(entityName);
            // Builds on the single-get name, so custom-profile entities also reach their shared
            // list method.
            return string.Format(CultureInfo.InvariantCulture, "{0}List", RetrieveGetEntityMethodNameForEntityName(entityName));
        }

        public static string GetEntityNameFromCreationEntityName(string creationEntityName)
        {
            ParameterValidator.VerifyString(creationEntityName);
            // 12 is the length of "CreationData", so no shorter name can contain it. Such names
            // get their own exception before the search.
            if (creationEntityName.Length < 12)
            {
                throw new UtilityException(UtilityExceptionMessages.Strings.INVALID_CREATION_TYPE_LENGTH);
            }

            // The first ordinal match is used and everything before it is returned. For example,
            // "FeatureCreationData" matches at index 7 and gives "Feature"; a name that starts
            // with "CreationData" returns an empty string.
            int found = creationEntityName.IndexOf("CreationData", StringComparison.Ordinal);
            
            if (found > -1)
            {
                return creationEntityName.Substring(0, found);
            }
            else
            {
                throw new UtilityException(UtilityExceptionMessages.Strings.INVALID_CREATION_DATA_TYPE);
            }
           
        }


        // for instance given 
        // "LanlaNex.Platform.Security.SecurityModel.IUser" 
        // this would return
        // "IUser"
        public static string GetEntityNameFromFullyQualifiedType(string fullyQualifiedTypeName)
        {
            ParameterValidator.VerifyString(fullyQualifiedTypeName);

            string[] typeSplit = fullyQualifiedTypeName.Split('.');
            // At least one dot is required, so a bare "IUser" throws instead of being returned.
            if (typeSplit.Length > 1)
            {
                return typeSplit[typeSplit.Length-1];
            }
            else
            {
                throw new UtilityException(UtilityExceptionMessages.Strings.COULD_NOT_DETERMINE_ENTITY_NAME);
            }

        }

        public static Array CreateTypedKeyArray(int numberOfItems, string baseTypeName, string keyNameSpace, KeyType keyType)
        {
            keyType = KeyType.NameKey;
            // The name-key type is tried first, and the id-key type is used only if no name-key
            // type exists.
            Type keyTypeType = GetNameKeyType(baseTypeName, keyNameSpace);
            if (keyTypeType == null)
            {
                keyTypeType = GetIdKeyTypeFromEntityName(baseTypeName, keyNameSpace);
                keyType = KeyType.IdKey;
                if (keyTypeType == null )
                {
                    // Neither key type exists in ClientInterfaceAssembly, so no element type can
                    // be chosen for the array.
                    throw new UtilityException(UtilityExceptionMessages.Strings.UNABLE_TO_CREATE_ARRAY_OF_NAMEOR_IDKEYS, GetNameKeyType(baseTypeName, keyNameSpace), GetIdKeyTypeFromEntityName(baseTypeName, keyNameSpace));
                }
            }

            // Creates an array of the resolved key type with numberOfItems slots, each at its
            // default value. A negative count throws ArgumentOutOfRangeException.
            return Array.CreateInstance(keyTypeType, numberOfItems);

            
        }

        public static object GetPropertyValueFromObject(object obj, string propertyName)
        {
            // Throwing overload: a missing property raises UtilityException instead of returning
            // null.
            return GetPropertyValueFromObject(obj, propertyName, true);
        }

        public static void SetBusinessObjectIdKey(string entityName, object businessObject, BaseKey idKey)
        {
            ParameterValidator.VerifyNonNull(businessObject);
            ParameterValidator.VerifyNonNull(idKey);
            ParameterValidator.VerifyString(entityName);

            // The target property is "<entity>IdKey", such as "UserIdKey".
            string propertyName = PlatformDynamicInvocationHelper.GetIdKeyPropertyNameFromEntity(entityName);

            if (propertyName != null && propertyName.Length > 0)
            {

                // GetProperty searches the public properties of the runtime type. SetValue throws
                // ArgumentException if the property has no setter or if idKey cannot be assigned
                // to its type.
                PropertyInfo entityProperty = businessObject.GetType().GetProperty(propertyName);

                if (entityProperty != null)
                {
                    entityProperty.SetValue(businessObject, idKey, null);
                }
                else
                {
                    throw new UtilityException(UtilityExceptionMessages.Strings.PROPERTY_NOT_FOUND_ON_OBJECT, propertyName, businessObject.GetType().Name);
                }
            }
            else
            {
                throw new UtilityException(UtilityExceptionMessages.Strings.COULD_NOT_FIND_ID_KEY_INSTANCE, propertyName, businessObject.GetType().Name);
            }
        }


        public static object GetPropertyValueFromObject(object obj, string propertyName, bool throwOnNotFound)
        {
            ParameterValidator.VerifyNonNull(obj);
            ParameterValidator.VerifyString(propertyName);
            
            // Public instance or static properties are matched case-sensitively. With
            // throwOnNotFound false, a missing property and a property whose value is null both
            // give null.
            PropertyInfo prop = obj.GetType().GetProperty(propertyName);
            if (prop != null)
                return prop.GetValue(obj, null);            
             
            else if (throwOnNotFound)
            {
                throw new UtilityException(UtilityExceptionMessages.Strings.PROPERTY_NOT_FOUND_ON_OBJECT, propertyName, obj.GetType().Name);
            }
            return null;
        }

        public static MethodInfo GetCreateMethodInfoForNameKey(object keyObject, Type[] methodParamTypes)
        {
            ParameterValidator.VerifyNonNull(keyObject);

            // ExactBinding requires the parameter types to match methodParamTypes exactly. Static
            // with FlattenHierarchy also finds a public static Create declared on a base key
            // class, and null is returned when nothing fits.
            return keyObject.GetType().GetMethod(PlatformKeysCreateMethodName, BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy | BindingFlags.ExactBinding, null, CallingConventions.Any, methodParamTypes, null);

        }

        public static Assembly ClientInterfaceAssembly
        {
            // Key types are resolved in the assembly that contains this helper, as
            // GetExecutingAssembly returns it.
            get { return System.Reflection.Assembly.GetExecutingAssembly(); }            
        }        
    }
#pragma warning restore 1591
}
