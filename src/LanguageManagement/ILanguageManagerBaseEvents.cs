using System.Xml.Serialization;

namespace LanlaNex.Platform.LanguageManagement
{
	/// <summary>
	/// LanguageManagerBaseEvents provides the events exposed by the LanguageManagerBase objects.  
	/// The Event interfaces are split from the Object interfaces to help facilitate partitioning 
	/// as well as to speed up development. 
	/// </summary>
	[XmlType("LanguageManagerBaseEvents", Namespace="urn:www.lanlanex.com/Platform/Language/1.0")]
	[XmlRoot(ElementName="LanguageManagerBaseEvents", Namespace="urn:www.lanlanex.com/Platform/Language/1.0", IsNullable=false)]
	public interface ILanguageManagerBaseEvents
	{

		/// <summary>
		/// An instance of Language was added.
		/// </summary>
		event LanguageManagerAddDelegate AddEvent;

		/// <summary>
		/// An instance of Language was updated.
		/// </summary>
		event LanguageManagerUpdateDelegate UpdateEvent;

		/// <summary>
		/// An instance of Language is about to be deleted.
		/// </summary>
		event LanguageManagerPreDeleteDelegate PreDeleteEvent;

		/// <summary>
		/// An instance of Language is about to be added, however no data is sent to database yet.
		/// </summary>
		event LanguageManagerPreCreateBeforeTransactionDelegate PreCreateBeforeTransactionEvent;

		/// <summary>
		/// An instance of Language is about to be updated, however no data is sent to database yet.
		/// </summary>
		event LanguageManagerPreUpdateBeforeTransactionDelegate PreUpdateBeforeTransactionEvent;

		/// <summary>
		/// An instance of Language was deleted.
		/// </summary>
		event LanguageManagerDeleteDelegate DeleteEvent;



		/// <summary>
		/// A Static instance of Language was added.
		/// </summary>
		event LanguageManagerAddDelegate StaticAddEvent;

		/// <summary>
		/// A Static instance of Language was updated.
		/// </summary>
		event LanguageManagerUpdateDelegate StaticUpdateEvent;

		/// <summary>
		/// A Static instance of Language was deleted.
		/// </summary>
		event LanguageManagerDeleteDelegate StaticDeleteEvent;

		/// <summary>
		/// A Static instance of Language is about to be deleted.
		/// </summary>
		event LanguageManagerPreDeleteDelegate StaticPreDeleteEvent;

		/// <summary>
		/// A Static instance of Language is about to be added, however no data
		/// is sent to database yet.
		/// </summary>
		event LanguageManagerPreCreateBeforeTransactionDelegate StaticPreCreateBeforeTransactionEvent;

		/// <summary>
		/// A Static instance of Language is about to be updated, however no data
		/// is sent to database yet.
		/// </summary>
		event LanguageManagerPreUpdateBeforeTransactionDelegate StaticPreUpdateBeforeTransactionEvent;
		
	}
}

namespace LanlaNex.Platform.LanguageManagement
{
	/// <summary>
	/// Event signature for when the LanguageManagerBase <see cref="ILanguageManagerBaseEvents.UpdateEvent"/> is fired.
	/// </summary>
	/// <remarks>Classes that consume these events should not handle the event if <see cref="LanguageManagerEventArgs.EventData"/> property is null.</remarks>
	public delegate void LanguageManagerUpdateDelegate( object sender, LanguageManagerEventArgs eventArgs );

	/// <summary>
	/// Event signature for when the LanguageManagerBase <see cref="ILanguageManagerBaseEvents.AddEvent"/> is fired..
	/// </summary>
	/// <remarks>Classes that consume these events should not handle the event if <see cref="LanguageManagerEventArgs.EventData"/> property is null.</remarks>
	public delegate void LanguageManagerAddDelegate( object sender, LanguageManagerEventArgs eventArgs );

	/// <summary>
	/// Event signature for when the LanguageManagerBase <see cref="ILanguageManagerBaseEvents.PreDeleteEvent"/> is fired.
	/// </summary>
	/// <remarks>Classes that consume these events should not handle the event if <see cref="LanguageManagerDeleteEventArgs.EventData"/> property is null.</remarks>
	public delegate void LanguageManagerPreDeleteDelegate( object sender, LanguageManagerDeleteEventArgs eventArgs );

	/// <summary>
	/// Event signature for when the LanguageManagerBase <see cref="ILanguageManagerBaseEvents.PreCreateBeforeTransactionEvent"/> is fired.
	/// </summary>
	/// <remarks>Classes that consume these events should not handle the event if <see cref="LanguageManagerEventArgs.EventData"/> property is null.</remarks>
	public delegate void LanguageManagerPreCreateBeforeTransactionDelegate( object sender, LanguageManagerEventArgs eventArgs );

	/// <summary>
	/// Event signature for when the LanguageManagerBase <see cref="ILanguageManagerBaseEvents.PreUpdateBeforeTransactionEvent"/> is fired.
	/// </summary>
	/// <remarks>Classes that consume these events should not handle the event if <see cref="LanguageManagerEventArgs.EventData"/> property is null.</remarks>
	public delegate void LanguageManagerPreUpdateBeforeTransactionDelegate( object sender, LanguageManagerEventArgs eventArgs );

	/// <summary>
	/// Event signature for when the LanguageManagerBase <see cref="ILanguageManagerBaseEvents.DeleteEvent"/> is fired.
	/// </summary>
	/// <remarks>Classes that consume these events should not handle the event if <see cref="LanguageManagerDeleteEventArgs.EventData"/> property is null.</remarks>
	public delegate void LanguageManagerDeleteDelegate( object sender, LanguageManagerDeleteEventArgs eventArgs );
}
