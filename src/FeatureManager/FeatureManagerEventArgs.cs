/*
 * Carries the payload of feature manager events. Each of the four argument classes pairs an event
 * type string with the items the event concerns: Feature objects, BaseKey keys of deleted items,
 * or FeatureDataSet rows. Values are set only through the constructors and read through get-only
 * properties, so an instance does not change after it is built.
 */
namespace LanlaNex.Platform.FeatureManager
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Event arguments passed to event handlers in the FeatureManager class.
    /// </summary>
    [Serializable]
    [XmlRoot(Namespace = "urn:www.lanlanex.com/Platform/FeatureManager/1.0")]
    [XmlType(Namespace = "urn:www.lanlanex.com/Platform/FeatureManager/1.0")]
    
    public class FeatureManagerEventArgs : EventArgs
    {
        /// <summary>
        /// A free-form label supplied by whoever raises the event; no value is checked here, so
        /// null or an empty string passes straight through.
        /// </summary>
        string eventType;
        Feature[] businessObjects;

        /// <summary>
        /// Leaves both EventType and Features null, so a handler receiving an instance built this
        /// way must check before using the array.
        /// </summary>
        public FeatureManagerEventArgs() {}

        /// <summary>
        /// Stores the array reference as given rather than a copy, so later changes the caller
        /// makes to its elements show through Features.
        /// </summary>
        public FeatureManagerEventArgs (string eventType, Feature[] businessObjects) {
            this.eventType = eventType;
            this.businessObjects = businessObjects;
        }
                        
        public string EventType {
            get { return this.eventType; }
        }

        /// <summary>
        /// Gets the <see cref="Feature"/> instances referred to by 
        /// the event.
        /// </summary>
        public Feature[] Features {
            // Returns the stored array itself, so every handler of one event sees the same array
            // and any element changes made by one handler.
            get { return this.businessObjects; }
        }
    }

    /// <summary>
    /// Event arguments passed to event handlers in the FeatureManager class.
    /// </summary>
    [Serializable]
    [XmlRoot(Namespace = "urn:www.lanlanex.com/Platform/FeatureManager/1.0")]
    [XmlType(Namespace = "urn:www.lanlanex.com/Platform/FeatureManager/1.0")]
    public class FeatureManagerDeleteEventArgs : EventArgs
    {
        string eventType;
        /// <summary>
        /// Deleted items are identified here by key only; no Feature objects are carried.
        /// </summary>
        BaseKey[] keys;

        public FeatureManagerDeleteEventArgs (string eventType, BaseKey[] keys)
        {
            this.eventType = eventType;
            this.keys = keys;
        }

        /// <summary>
        /// Leaves both fields null.
        /// </summary>
        public FeatureManagerDeleteEventArgs() {}

        public string EventType {
            get { return this.eventType; }
        }
        
        public BaseKey[] Keys {
            get { return this.keys; }
        }
    }

    /// <summary>
    /// Event arguments passed to FeatureDataSetManager delete event handlers.
    /// </summary>
    [XmlRoot(Namespace = "urn:www.lanlanex.com/Platform/FeatureManager/1.0")]
    [XmlType(Namespace = "urn:www.lanlanex.com/Platform/FeatureManager/1.0")]

    public class FeatureDataSetManagerDeleteEventArgs : EventArgs
    {
        string eventType;
        BaseKey[] keys;

        public FeatureDataSetManagerDeleteEventArgs() { }

        public FeatureDataSetManagerDeleteEventArgs(string eventType, BaseKey[] keys)
        {
            this.keys = keys;
            this.eventType = eventType;
        }
        public string EventType
        {
            get { return eventType; }
        }

        public BaseKey[] Keys
        {
            get { return this.keys; }
        }
    }

    /// <summary>
    /// Event arguments passed to FeatureDataSetManager event handlers.
    /// </summary>
    [Serializable]
    [XmlRoot(Namespace = "urn:www.lanlanex.com/Platform/FeatureManager/1.0")]
    [XmlType(Namespace = "urn:www.lanlanex.com/Platform/FeatureManager/1.0")]

    public class FeatureDataSetManagerEventArgs : EventArgs
    {
        /// <summary>
        /// Holds typed FeatureDataSet rows instead of Feature objects; this class has no
        /// parameterless constructor, so both values are always passed in.
        /// </summary>
        FeatureDataSet.FeatureRow[] featureRows;
        string eventType;
        
        public FeatureDataSetManagerEventArgs(string eventType, FeatureDataSet.FeatureRow[] featureRows)
        {
            this.eventType = eventType;
            this.featureRows = featureRows;
        }

        public string EventType
        {
            get { return this.eventType; }
        }

        /// <summary>
        /// Gets the feature rows referred to by 
        /// the event.
        /// </summary>
        public FeatureDataSet.FeatureRow[] FeatureRows
        {
            get { return this.featureRows; }
        }
    }
}
