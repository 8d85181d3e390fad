using System ;
using LanlaNex.Platform.Utility ;
using LanlaNex.Platform.Security.Exceptions.Messages ;

namespace LanlaNex.Platform.Security.DataManagement
{
    /// <summary>
    /// This class represents the result of validating a password against a password complexity
    /// clause (PCC).
    /// </summary>
    public class PasswordValidationResult
    {
        private bool valid ;
        private SecurityExceptionMessages.Strings resourceId ;
        private uint customResourceId ;
        private uint minimumComplexityRequirement;

        ///<summary>
        /// defines the success code to be returned from the validate function
        ///</summary>
        public static PasswordValidationResult Success = new PasswordValidationResult();

        ///<summary>
        /// Gets or sets the minimum complexity requirement
        ///</summary>
        public uint MinimumComplexityRequirement
        {
            get {return this. minimumComplexityRequirement ;}
            set {this.minimumComplexityRequirement = value;}
        }
        /// <summary>
        /// Creates a PasswordValidationResult instance that has a valid status.
        /// </summary>
        private PasswordValidationResult()
        {
            this.valid = true ;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="resourceId">The resourceId of the reason why the
        /// password is invalid.</param>
        /// <param name="customResourceId">The resourceId of the reason why the
        /// password is invalid</param>
        public PasswordValidationResult(SecurityExceptionMessages.Strings resourceId, uint customResourceId)
        {
            // Every public constructor builds an invalid result; only the private one, used for
            // Success, builds a valid one.
            this.valid = false ;
            this.resourceId = resourceId ;
            this.customResourceId = customResourceId ;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="resourceId">The resourceId of the reason why the
        /// password is invalid.</param>
        public PasswordValidationResult(SecurityExceptionMessages.Strings resourceId)
        {
            this.valid = false ;
            this.resourceId = resourceId ;
            // No custom reason; MinValue is zero.
            this.customResourceId = UInt32.MinValue;
        } 

        public bool Valid
        {
            get{return this.valid;}
        }

        /// <summary>
        /// Gets the ressource id.
        /// </summary>
        public SecurityExceptionMessages.Strings ResourceId
        {
            get{return this.resourceId;}
        }

        /// <summary>
        /// Gets the ressource id.
        /// </summary>
        public uint CustomResourceId
        {
            get{return this.customResourceId;}
        }
    } 
}
