using System.Xml.Serialization;
using System;

namespace LanlaNex.Platform.HelpManager
{
	/// <summary>
	/// An interface that can provide all the functionality needed in order
    /// to Manage Help Objects for Design-Mode. 
	/// </summary>
	[XmlRoot(ElementName="IHelpManagerDesignMode", Namespace="urn:www.lanlanex.com/Platform/Help/1.0", IsNullable=false)]
	[XmlType(Namespace="urn:www.lanlanex.com/Platform/Help/1.0")]
    public interface IHelpManagerDesignMode
	{

        /// <summary> 
        /// Gets the help root path. 
        /// </summary> 
        /// <returns> 
        /// Root Path of the directory where the Help Files are stored.  
        /// </returns> 
        string GetHelpRootPath( ); 
        /// <summary> 
        /// Gets the help file path. 
        /// </summary> 
        /// <param name="ControlNameID">The reference name of the control.</param>
        /// <param name="CultureID">The reference culture id of the control.</param>
        /// <returns> 
        /// Gets a fully qualified Pathname for the Full Path of the Help File for the
        /// specified Control and Culture ID. If there is no help file found, this method
        /// returns NULL
        /// </returns> 
        string GetHelpFilePath( string ControlNameID, string CultureID ); 
        /// <summary> 
        /// Gets the help file name. 
        /// </summary> 
        /// <param name="ControlNameID">The reference name of the control.</param>
        /// <param name="CultureID">The reference culture id of the control.</param>
        /// <returns> 
        /// Gets the filename (relative to the root path) of the Help File for the
        /// specified Control and Culture ID. If there is no help file found, this method
        /// returns NULL
        /// </returns> 
        string GetHelpFileName( string ControlNameID, string CultureID );
        /// <summary> 
        /// Gets the help URL. 
        /// </summary> 
        /// <param name="ControlNameID">The reference name of the control.</param>
        /// <param name="CultureID">The reference culture id of the control.</param>
        /// <returns> 
        /// Gets the derived URL from the associated HelpFile with the Control Name and Culture ID provided.
        /// If there is no help file found the method returns NULL..
        /// </returns> 
        string GetHelpURL( string ControlNameID, string CultureID ); 
        /// <summary> 
        /// Gets the control name IDs. 
        /// </summary> 
        /// <returns> 
        /// An OrderedList of string representing all the Controls for which
        /// Help Files are associated. 
        /// </returns> 
        string[] GetControlNameIDs( ); 
        /// <summary> 
        /// Gets the help objects. 
        /// </summary> 
        /// <returns> 
        /// An OrderedList of HelpControlObject Objects representing the
        /// controls and their associated help file paths.
        /// </returns> 
        HelpControl[] GetHelpObjects( ); 
        /// <summary> 
        /// Associates the control to help file. 
        /// </summary> 
        /// <param name="ControlNameID">The reference name of the control.</param>
        /// <param name="CultureID">The reference culture id of the control.</param>
        /// <param name="sFileName">Name of the S file.</param>
		/// <returns>void</returns>		
        void AssociateControlToHelpFile( string ControlNameID, string CultureID, string sFileName ); 
        /// <summary> 
        /// Associates the multiple control to help file. 
        /// </summary> 
        /// <param name="ControlNameIDArray">The control name ID array.</param>
        /// <param name="CultureIDArray">The culture ID array.</param>
        /// <param name="sFileNameArray">Array containing multiple names of files.</param>
		/// <returns>void</returns>		
        void AssociateMultipleControlToHelpFile( string[] ControlNameIDArray, string[] CultureIDArray, string[] sFileNameArray ); 
        /// <summary> 
        /// Removes the control help association. 
        /// </summary> 
        /// <param name="ControlNameID">The reference name of the control.</param>
        /// <param name="CultureID">The reference culture id of the control.</param>
		/// <returns>void</returns>		
        void RemoveControlHelpAssociation( string ControlNameID, string CultureID ); 
        /// <summary> 
        /// Removes the multiple control help association. 
        /// </summary> 
        /// <param name="ControlNameIDArray">The control name ID array.</param>
        /// <param name="CultureIDArray">The culture ID array.</param>
		/// <returns>void</returns>		
        void RemoveMultipleControlHelpAssociation( string[] ControlNameIDArray, string[] CultureIDArray ); 
        /// <summary> 
        /// Gets the mapping as XML node. 
        /// </summary> 
        /// <returns> 
        /// Gets an xml representing the Control-Help-File mapping.
        /// </returns> 
        System.Xml.XmlNode GetMappingAsXMLNode( );

        /// <summary> 
        /// Import the help mapping data. 
        /// </summary> 
        /// <param name="sFileContents">string representing the contents of the file.</param>
		/// <returns>void</returns>		
        void ImportHelpMappingData( string sFileContents );

        /// <summary> 
        /// Export the help mapping data. 
        /// </summary> 
        /// <returns> 
        /// Static XML of all the contents as a string.
        /// </returns> 
        string ExportHelpMappingData( );

    } // End of IHelpManagerDesignMode
} // End of namespace
