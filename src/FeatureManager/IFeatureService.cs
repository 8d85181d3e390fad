using System.Xml.Serialization;

namespace LanlaNex.Platform.FeatureManager
{
    /// <summary>
    /// Interface giving access to the Feature and FeatureAssignment managers
    /// </summary>
	public interface IFeatureService
	{
		/// <summary>Feature Manager</summary>
		IFeatureManager FeatureManager
        {
			// Both managers are exposed read-only through one service.
			get;
        }
        
        /// <summary>FeatureAssignment Manager</summary>
		IFeatureAssignmentManager FeatureAssignmentManager
        {
			get;
        }
	}
}
