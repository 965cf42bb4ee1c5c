using com.ralderia.codebeamer.persistence.dto.@base;
namespace com.ralderia.codebeamer.persistence.dto
{
	
	
	/// <summary>
	/// Describes one metadata field: the key that identifies it, a display name and a type, all
	/// held as strings.
	/// </summary>
	[System.Serializable]
	public class EntityMetadataDefinitionDto:BaseDto
	{
		private System.String key;
		private System.String displayName;
		private System.String type;
		
		/// <summary> Returns the key.</summary>
		/// <returns> the key.
		/// </returns>
		/// <summary> Sets the new key.</summary>
		/// <param name="key">the key to set.
		/// </param>
		public virtual System.String Key
		{
			get
			{
				return key;
			}
			
			set
			{
				key = value;
			}
			
		}
		/// <summary> Returns the displayName.</summary>
		/// <returns> the displayName.
		/// </returns>
		/// <summary> Sets the new displayName.</summary>
		/// <param name="displayName">the displayName to set.
		/// </param>
		public virtual System.String DisplayName
		{
			get
			{
				return displayName;
			}
			
			set
			{
				displayName = value;
			}
			
		}
		/// <summary> Returns the type.</summary>
		/// <returns> the type.
		/// </returns>
		/// <summary> Sets the new type.</summary>
		/// <param name="type">the type to set.
		/// </param>
		public virtual System.String Type
		{
			get
			{
				return type;
			}
			
			set
			{
				type = value;
			}
			
		}
		public override System.String ToString()
		{
			// With key "k" and display name "Name" this gives "[k] Name"; a null part shows up as
			// empty text inside the result.
			return "[" + key + "] " + displayName;
		}
	}
}
