using System.Xml.Serialization;

namespace LanlaNex.Platform.LanguageManagement
{
	/// <summary>
	/// LanguageSortGroupManagerEvents provides the events exposed by the LanguageSortGroupManager objects.
	/// </summary>
	[XmlType("LanguageSortGroupManagerEvents", Namespace="urn:www.lanlanex.com/Platform/LanguageSortGroup/1.0")]
	[XmlRoot(ElementName="LanguageSortGroupManagerEvents", Namespace="urn:www.lanlanex.com/Platform/LanguageSortGroup/1.0", IsNullable=false)]
	public interface ILanguageSortGroupManagerEvents
	{

		/// <summary>
		/// An instance of LanguageSortGroup was added.
		/// </summary>
		event LanguageSortGroupManagerAddDelegate AddEvent;

		/// <summary>
		/// An instance of LanguageSortGroup was updated.
		/// </summary>
		event LanguageSortGroupManagerUpdateDelegate UpdateEvent;

		/// <summary>
		/// An instance of LanguageSortGroup is about to be deleted.
		/// </summary>
		event LanguageSortGroupManagerPreDeleteDelegate PreDeleteEvent;

		/// <summary>
		/// An instance of LanguageSortGroup is about to be added, however no data is sent to database yet.
		/// </summary>
		event LanguageSortGroupManagerPreCreateBeforeTransactionDelegate PreCreateBeforeTransactionEvent;

		/// <summary>
		/// An instance of LanguageSortGroup is about to be updated, however no data is sent to database yet.
		/// </summary>
		event LanguageSortGroupManagerPreUpdateBeforeTransactionDelegate PreUpdateBeforeTransactionEvent;

		/// <summary>
		/// An instance of LanguageSortGroup was deleted.
		/// </summary>
		event LanguageSortGroupManagerDeleteDelegate DeleteEvent;



		/// <summary>
		/// A Static instance of LanguageSortGroup was added.
		/// </summary>
		event LanguageSortGroupManagerAddDelegate StaticAddEvent;

		/// <summary>
		/// A Static instance of LanguageSortGroup was updated.
		/// </summary>
		event LanguageSortGroupManagerUpdateDelegate StaticUpdateEvent;

		/// <summary>
		/// A Static instance of LanguageSortGroup was deleted.
		/// </summary>
		event LanguageSortGroupManagerDeleteDelegate StaticDeleteEvent;

		/// <summary>
		/// A Static instance of LanguageSortGroup is about to be deleted.
		/// </summary>
		event LanguageSortGroupManagerPreDeleteDelegate StaticPreDeleteEvent;

		/// <summary>
		/// A Static instance of LanguageSortGroup is about to be added, however no data
		/// is sent to database yet.
		/// </summary>
		event LanguageSortGroupManagerPreCreateBeforeTransactionDelegate StaticPreCreateBeforeTransactionEvent;

		/// <summary>
		/// A Static instance of LanguageSortGroup is about to be updated, however no data
		/// is sent to database yet.
		/// </summary>
		event LanguageSortGroupManagerPreUpdateBeforeTransactionDelegate StaticPreUpdateBeforeTransactionEvent;

	}
}

namespace LanlaNex.Platform.LanguageManagement
{
	/// <summary>
	/// Event signature for when the LanguageSortGroupManager <see cref="ILanguageSortGroupManagerEvents.AddEvent"/> is fired.
	/// </summary>
	public delegate void LanguageSortGroupManagerAddDelegate( object sender, LanguageSortGroupManagerEventArgs eventArgs );

	/// <summary>
	/// Event signature for when the LanguageSortGroupManager <see cref="ILanguageSortGroupManagerEvents.DeleteEvent"/> is fired.
	/// </summary>
	public delegate void LanguageSortGroupManagerDeleteDelegate( object sender, LanguageSortGroupManagerDeleteEventArgs eventArgs );

	/// <summary>
	/// Event signature for when the LanguageSortGroupManager <see cref="ILanguageSortGroupManagerEvents.PreCreateBeforeTransactionEvent"/> is fired.
	/// </summary>
	public delegate void LanguageSortGroupManagerPreCreateBeforeTransactionDelegate( object sender, LanguageSortGroupManagerEventArgs eventArgs );

	/// <summary>
	/// Event signature for when the LanguageSortGroupManager <see cref="ILanguageSortGroupManagerEvents.PreDeleteEvent"/> is fired.
	/// </summary>
	public delegate void LanguageSortGroupManagerPreDeleteDelegate( object sender, LanguageSortGroupManagerDeleteEventArgs eventArgs );

	/// <summary>
	/// Event signature for when the LanguageSortGroupManager <see cref="ILanguageSortGroupManagerEvents.PreUpdateBeforeTransactionEvent"/> is fired.
	/// </summary>
	public delegate void LanguageSortGroupManagerPreUpdateBeforeTransactionDelegate( object sender, LanguageSortGroupManagerEventArgs eventArgs );

	/// <summary>
	/// Event signature for when the LanguageSortGroupManager <see cref="ILanguageSortGroupManagerEvents.UpdateEvent"/> is fired.
	/// </summary>
	public delegate void LanguageSortGroupManagerUpdateDelegate( object sender, LanguageSortGroupManagerEventArgs eventArgs );
}
