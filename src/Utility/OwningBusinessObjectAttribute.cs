using System;

using System.Xml.Serialization;

namespace LanlaNex.Platform.Utility{
    /// <summary>
    /// This attribute identifies the business object whose relationship is being represented by the
    /// decorated relationship key.
    /// </summary>
    [AttributeUsage( AttributeTargets.Class, AllowMultiple=false, Inherited=true )]
    public  class OwningBusinessObjectAttribute : Attribute
    {
        /// <summary>
        /// The attribute is single-use per class and inherited, so a key subclass reports the same
        /// owning type as its base unless it declares its own.
        /// </summary>
        private Type businessObjectType;
        /// <summary>
        /// Creates a new instance of OwningBusinessObjectAttribute.
        /// </summary>
        /// <param name="businessObjectType">The type of the BusinessObject 
        /// this key belongs to.</param>
        public OwningBusinessObjectAttribute(Type businessObjectType)
        {
            this.businessObjectType = businessObjectType;
        }

        /// <summary>
        /// Retrieves the type assigned to this Attribute instance.
        /// </summary>
        public Type BusinessObjectType 
        {
            get
            {
                return this.businessObjectType;
            }
        }

        /// <summary>
        /// Use the type as the string representation for this attribut.
        /// </summary>
        public override string ToString()
        {
            // Throws NullReferenceException if the attribute was built with a null type, since the
            // constructor does not check it.
            return this.businessObjectType.ToString();
        }
    }
}
