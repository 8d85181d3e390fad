using System.Xml.Serialization;


namespace LanlaNex.Platform.HelpManager
{
	/// <summary>
	/// An interface that represents the HelpService.
	/// </summary>
	[XmlRoot(ElementName="IHelpService", Namespace="urn:www.lanlanex.com/Platform/Help/1.0", IsNullable=false)]
	[XmlType(Namespace="urn:www.lanlanex.com/Platform/Help/1.0")]
    public interface IHelpService
	{
		/// <summary>
		/// Returns the Help Control Manager Object.
		/// </summary>
		IHelpControlManager HelpControlManager
		{
			// Read-only; callers obtain the help control manager here and cannot replace it
			// through this interface.
			get;
		}
    } // End of IHelpService
} // End Namespace
