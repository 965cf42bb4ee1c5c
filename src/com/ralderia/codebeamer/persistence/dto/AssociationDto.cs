using System;
using org.apache.commons.lang;
using com.ralderia.codebeamer.persistence.dto.@base;
namespace com.ralderia.codebeamer.persistence.dto
{
	
	
	/// <summary>
	/// Typed association between two references, with a submitter, a submission time, an optional
	/// label and a description whose format is held in one letter.
	/// </summary>
	[System.Serializable]
	public class AssociationDto:AbstractReferenceDto
	{
		private System.String descriptionFormat = "";
		private System.Nullable<System.DateTime> submittedAt = null;
		private UserDto submitter = null;
		/// <summary>
		/// The type and label ids are nullable so that an unset id is kept apart from the value
		/// zero.
		/// </summary>
		private System.Nullable<int> typeId = null;
		private System.Nullable<int> labelId = null;
		private System.String description = null;
		
		/// <summary> Returns the description.</summary>
		/// <returns> the description.
		/// </returns>
		/// <summary> Sets the new description.</summary>
		/// <param name="description">the description to set.
		/// </param>
		public virtual System.String Description
		{
			get
			{
				return description;
			}
			
			set
			{
				description = value;
			}
			
		}
		/// <summary> Returns the descriptionFormat.</summary>
		/// <returns> the descriptionFormat.
		/// </returns>
		/// <summary> Sets the new descriptionFormat.</summary>
		/// <param name="descriptionFormat">the descriptionFormat to set.
		/// </param>
		public virtual System.String Descriptionformat
		{
			get
			{
				// The getter never returns null; a missing format comes back as an empty string.
				return StringUtils.defaultString(descriptionFormat, "");
			}
			
			set
			{
				// The value is trimmed, cut to its first character and upper-cased. For example "
				// html" becomes "H", and null or blank input becomes "".
				descriptionFormat = StringUtils.defaultIfEmpty(StringUtils.left(StringUtils.trim(value), 1), "").ToUpper();
			}
			
		}
		/// <summary> Returns the submittedAt.</summary>
		/// <returns> the submittedAt.
		/// </returns>
		/// <summary> Sets the new submittedAt.</summary>
		/// <param name="submittedAt">the submittedAt to set.
		/// </param>
		public virtual System.Nullable<System.DateTime> SubmittedAt
		{
			get
			{
				return submittedAt;
			}
			
			set
			{
				submittedAt = value;
			}
			
		}
		/// <summary> Returns the submitter.</summary>
		/// <returns> the submitter.
		/// </returns>
		/// <summary> Sets the new submitter.</summary>
		/// <param name="submitter">the submitter to set.
		/// </param>
		public virtual UserDto Submitter
		{
			get
			{
				return submitter;
			}
			
			set
			{
				submitter = value;
			}
			
		}
		/// <summary> Returns the typeId.</summary>
		/// <returns> the typeId.
		/// </returns>
		/// <summary> Sets the new typeId.</summary>
		/// <param name="typeId">the typeId to set.
		/// </param>
		public virtual System.Nullable<int> TypeId
		{
			get
			{
				return typeId;
			}
			
			set
			{
				typeId = value;
			}
			
		}
		/// <summary> Returns the labelId.</summary>
		/// <returns> the labelId.
		/// </returns>
		/// <summary> Sets the new labelId.</summary>
		/// <param name="labelId">the labelId to set.
		/// </param>
		public virtual System.Nullable<int> LabelId
		{
			get
			{
				return labelId;
			}
			
			set
			{
				labelId = value;
			}
			
		}
		public override System.String ToString()
		{
			// This uses the id from the base class; with id 5 and description "x" the result is
			// "[5] x".
			return "[" + getId() + "] " + description;
		}
	}
}
