using System;

namespace LanlaNex.Platform.Utility {
	/// <summary>
	/// Attribute for specifying where to find a schema document.  Default value is an malformed url.
	/// </summary>
	[ AttributeUsage( AttributeTargets.Class, AllowMultiple=false, Inherited=false ) ]
	public class SchemaLocationAttribute : Attribute {
		/// <summary>
		/// Defaults to an empty string; only the constructor sets the value.
		/// </summary>
		private string schemaUrl = "";

		/// <summary>
		/// This constructor initializes the class with a schemaUrl.
		/// </summary>
		/// <param name="schemaUrl">The url for this class.</param>
		public SchemaLocationAttribute( string schemaUrl ) {
			this.schemaUrl = schemaUrl;
		}

		/// <summary>
		/// Get the schemaUrl used to validate XML that is passed or returned by a web service.
		/// </summary>
		/// <value>
		/// The url of the schema document.
		/// </value>
		public string SchemaUrl {
			get { return this.schemaUrl; }
		}

		/// <summary>
		/// This method returns a string representation of this object.
		/// </summary>
		/// <returns>
		/// A string form of this object.
		/// </returns>
		public override string ToString() {
			// Returns the stored URL unchanged, so ToString and SchemaUrl always agree.
			return schemaUrl;
		}
	}
}
