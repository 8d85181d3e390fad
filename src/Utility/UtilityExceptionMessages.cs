namespace LanlaNex.Platform.Utility
{
	/// <summary>
	/// Message ids of the utility exceptions; the suffix or the comment gives the argument count.
	/// </summary>
	public sealed class UtilityExceptionMessages
	{
		private UtilityExceptionMessages()
		{
		}

		public enum Strings
		{
			/// <summary>The text is not an LSID (0).</summary>
			FailedToParseLSID,
			/// <summary>The text is not a sub-authority (0).</summary>
			FailedToParseSubAuthority,
			/// <summary>type (1).</summary>
			UNABLE_TO_FIND_ENTITY_NAME_FROM_TYPE,
			/// <summary>key type without a static Create(string) (1).</summary>
			NO_CREATE_METHOD_FOUND_ON_KEY,
			/// <summary>key type (1).</summary>
			CANT_CREATE_INSTANCE_OF_KEYTYPE,
			/// <summary>namespace, entity (2).</summary>
			UNABLE_FIND_KEYTYPE_FROM_ENTITYNAME,
			/// <summary>entity (1).</summary>
			METHOD_GETALL_KEYS_METHOD_NOT_FOUND,
			/// <summary>entity (1).</summary>
			METHOD_UPDATE_LIST_NOT_FOUND,
			/// <summary>method (1).</summary>
			METHOD_NOT_FOUND,
			/// <summary>The name is shorter than "CreationData" (0).</summary>
			INVALID_CREATION_TYPE_LENGTH,
			/// <summary>The name holds no "CreationData" (0).</summary>
			INVALID_CREATION_DATA_TYPE,
			/// <summary>The type name holds no dot (0).</summary>
			COULD_NOT_DETERMINE_ENTITY_NAME,
			/// <summary>name key type, id key type (2).</summary>
			UNABLE_TO_CREATE_ARRAY_OF_NAMEOR_IDKEYS,
			/// <summary>property, type name (2).</summary>
			PROPERTY_NOT_FOUND_ON_OBJECT,
			/// <summary>property, type name (2).</summary>
			COULD_NOT_FIND_ID_KEY_INSTANCE,
			CouldNotLoadAssembly_1,
			/// <summary>A parameter without a name (0).</summary>
			InvalidWSParameterCollection_0
		}
	}
}
