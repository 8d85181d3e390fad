/*
 * Checks the naming rules that turn an entity name into a manager type name, method names and key
 * property names. It then runs those rules against a stub manager through the Invoke methods,
 * which call the method whose derived name they build on the object given. The stub stores its
 * last argument in one shared field, so each invocation check reads that field right after the
 * call. The custom profile stream and string property entities are expected to share the
 * CustomProfileProperty names. Failures are expected as UtilityException messages made of an error
 * code followed by a looked-up name.
 */
using System;
using Xunit;
using LanlaNex.Platform.Utility;
using Helper = LanlaNex.Platform.Utility.PlatformDynamicInvocationHelper;

namespace LanlaNex.Platform.Client.Interface.Tests
{
    public class PlatformDynamicInvocationHelperTests
    {
        /// <summary>
        /// A manager as the caller hands one in, recording what it was called with.
        /// </summary>
        public class FeatureManager
        {
            /// <summary>
            /// Holds the argument of the most recent call; every method but GetAllFeatureKeys
            /// overwrites it, so assertions must read it before the next invocation.
            /// </summary>
            public object Got;
            /// <summary>
            /// Returned unchanged by GetAllFeatureKeys, so a check can prove the same array
            /// instance comes back.
            /// </summary>
            public BaseKey[] AllKeys = new BaseKey[0];

            /// <summary>
            /// The methods return different values (fixed text, the key count, a fresh or a fixed
            /// bool array), so a check can tell which one the helper reached.
            /// </summary>
            public object GetFeature(object key) { Got = key; return "feature"; }
            public object GetFeatureList(string[] keys) { Got = keys; return keys.Length; }
            public BaseKey[] GetAllFeatureKeys() { return AllKeys; }
            public bool[] DoesFeatureListExist(string[] keys) { Got = keys; return new bool[keys.Length]; }
            public bool[] DoesCustomProfilePropertyListExist(string[] keys) { Got = keys; return new bool[] { true }; }
            public object GetCustomProfileProperty(object key) { Got = key; return "property"; }
            public object GetCustomProfilePropertyList(string[] keys) { Got = keys; return "properties"; }
            public void UpdateFeature(object feature) { Got = feature; }
            public void UpdateFeatureList(string[] features) { Got = features; }
        }

        [Fact]
        public void NamesFollowTheEntityWithTheCustomProfileAliases()
        {
            Assert.Equal("FeatureManager", Helper.GetManagerNameFromEntityName("Feature"));
            // Both the custom profile stream and string property names collapse to
            // CustomProfileProperty in every name derived from them.
            Assert.Equal("CustomProfilePropertyManager", Helper.GetManagerNameFromEntityName("CustomProfileStreamProperty"));
            Assert.Equal("GetFeature", Helper.RetrieveGetEntityMethodNameForEntityName("Feature"));
            Assert.Equal("GetFeatureList", Helper.RetrieveGetEntityListMethodNameForEntityName("Feature"));
            Assert.Equal("GetAllFeatureKeys", Helper.RetrieveGetAllKeysMethodNameFromEntityName("Feature"));
            Assert.Equal("GetAllCustomProfilePropertyKeys", Helper.RetrieveGetAllKeysMethodNameFromEntityName("CustomProfileStringProperty"));
            Assert.Equal("UpdateCustomProfileProperty", Helper.RetrieveUpdateMethodNameFromEntityName("CustomProfileStringProperty"));
            Assert.Equal("UpdateCustomProfilePropertyList", Helper.RetrieveUpdateListMethodNameFromEntityName("CustomProfileStreamProperty"));
            Assert.Equal("UpdateFeatureList", Helper.RetrieveUpdateListMethodNameFromEntityName("Feature"));
            Assert.Equal("DoesFeatureListExist", Helper.RetrieveDoesEntityExistListMethodNameFromEntityName("Feature"));
            Assert.Equal("DoesCustomProfilePropertyListExist", Helper.RetrieveDoesEntityExistListMethodNameFromEntityName("CustomProfileStringProperty"));
            Assert.Equal("FeatureIdKey", Helper.GetIdKeyPropertyNameFromEntity("Feature"));
            Assert.Equal("FeatureNameKey", Helper.GetNameKeyPropertyNameFromEntity("Feature"));
            // The CreationData ending is stripped, so FeatureCreationData gives Feature.
            Assert.Equal("Feature", Helper.GetEntityNameFromCreationEntityName("FeatureCreationData"));
            // Only the part after the last dot is kept.
            Assert.Equal("IUser", Helper.GetEntityNameFromFullyQualifiedType("LanlaNex.Platform.Security.IUser"));
            // Gives the type's short name, so typeof(string) yields String rather than
            // System.String.
            Assert.Equal("String", Helper.GetNameFromFullyQualfiedType(typeof(string)));
        }

        [Fact]
        public void NameRulesRejectBadInput()
        {
            // An empty name is rejected like a null one, with ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => Helper.GetManagerNameFromEntityName(""));
            // 'Short' fails the length rule, while 'FeatureCreation' is long enough but lacks the
            // CreationData ending, so the two checks report different codes.
            Assert.Equal("INVALID_CREATION_TYPE_LENGTH", Assert.Throws<UtilityException>(() => Helper.GetEntityNameFromCreationEntityName("Short")).Message);
            Assert.Equal("INVALID_CREATION_DATA_TYPE", Assert.Throws<UtilityException>(() => Helper.GetEntityNameFromCreationEntityName("FeatureCreation")).Message);
            // A name with no namespace part before a dot cannot yield an entity name.
            Assert.Equal("COULD_NOT_DETERMINE_ENTITY_NAME", Assert.Throws<UtilityException>(() => Helper.GetEntityNameFromFullyQualifiedType("IUser")).Message);
            // The message joins the code, the property name and the object's type name; passing
            // false as the third argument returns null instead of throwing.
            Assert.Equal("PROPERTY_NOT_FOUND_ON_OBJECT Missing String", Assert.Throws<UtilityException>(() => Helper.GetPropertyValueFromObject("s", "Missing")).Message);
            Assert.Null(Helper.GetPropertyValueFromObject("s", "Missing", false));
            // A real property is read: the one-character string "s" has Length 1.
            Assert.Equal(1, Helper.GetPropertyValueFromObject("s", "Length"));
        }

        [Fact]
        public void InvokesTheManagerByEntityName()
        {
            FeatureManager manager = new FeatureManager();
            string[] keys = new string[] { "a", "b" };

            // Calls GetFeature with the key, so the stub's Got field now holds that key.
            Assert.Equal("feature", Helper.InvokeManagerGetMethod(manager, "Feature", "key"));
            Assert.Equal("key", manager.Got);
            Assert.Equal(2, Helper.InvokeManagerGetListMethod(manager, "Feature", keys));
            // Whatever keys are passed, the result is the stub's own AllKeys array.
            Assert.Same(manager.AllKeys, Helper.InvokeGetAllKeys(manager, "Feature", keys));
            // DoesFeatureListExist returns one flag per key, so two keys give length 2.
            Assert.Equal(2, Helper.InvokeDoesEntityExistList(manager, "Feature", keys).Length);
            // The stream property alias reaches DoesCustomProfilePropertyListExist, whose fixed
            // one-element result shows where the call went.
            Assert.Equal(new bool[] { true }, Helper.InvokeDoesEntityExistList(manager, "CustomProfileStreamProperty", keys));
            Assert.Equal("property", Helper.InvokeManagerGetMethod(manager, "CustomProfileStringProperty", "key"));
            Assert.Equal("properties", Helper.InvokeManagerGetListMethod(manager, "CustomProfileStreamProperty", keys));
            Helper.InvokeManagerUpdateMethod(manager, "Feature", "changed");
            Assert.Equal("changed", manager.Got);
            Helper.InvokeManagerUpdateListMethod(manager, "Feature", keys);
            // Same rather than Equal shows the caller's array itself reached UpdateFeatureList.
            Assert.Same(keys, manager.Got);
        }

        [Fact]
        public void MissingManagerMethodsRaiseUtilityException()
        {
            FeatureManager manager = new FeatureManager();
            string[] keys = new string[] { "a" };
            // Get and get-list failures name the missing method, while the get-all-keys and update
            // failures name the entity instead.
            Assert.Equal("METHOD_NOT_FOUND GetGroup", Assert.Throws<UtilityException>(() => Helper.InvokeManagerGetMethod(manager, "Group", "k")).Message);
            Assert.Equal("METHOD_NOT_FOUND GetGroupList", Assert.Throws<UtilityException>(() => Helper.InvokeManagerGetListMethod(manager, "Group", keys)).Message);
            Assert.Equal("METHOD_GETALL_KEYS_METHOD_NOT_FOUND Group", Assert.Throws<UtilityException>(() => Helper.InvokeGetAllKeys(manager, "Group", keys)).Message);
            Assert.Throws<UtilityException>(() => Helper.InvokeDoesEntityExistList(manager, "Group", keys));
            Assert.Equal("METHOD_UPDATE_LIST_NOT_FOUND Group", Assert.Throws<UtilityException>(() => Helper.InvokeManagerUpdateMethod(manager, "Group", "x")).Message);
            Assert.Throws<UtilityException>(() => Helper.InvokeManagerUpdateListMethod(manager, "Group", keys));
            // A null manager is rejected with ArgumentNullException rather than UtilityException.
            Assert.Throws<ArgumentNullException>(() => Helper.InvokeManagerGetMethod(null, "Feature", "k"));
        }
    }
}
