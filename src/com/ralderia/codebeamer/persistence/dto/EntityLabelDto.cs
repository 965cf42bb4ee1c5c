using System;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto
{
	/// <summary>
	/// Label label type.
	/// </summary>
	[Serializable]
	public class EntityLabelDto : ReferenceDto
    {
        /// <summary>
        /// The label is held by reference, and ToString prints it after the arrow.
        /// </summary>
        private LabelDto label;
		private DateTime? createdAt = null;
		private UserDto createdBy;

		/// <summary>
		/// Gets/sets the entity type id
		/// </summary>
		public virtual int? EntityTypeId
		{
			get
			{
				// This is an alias for the inherited TypeId, so both names change the same value.
				return TypeId;
			}
			set
			{
                this.TypeId = value;
            }
        }

        /// <summary>
        /// Gets/Sets the entity id
        /// </summary>
        public virtual int? EntityId
        {
            get
            {
                // This is an alias for the inherited id. Setting EntityId therefore changes the
                // identity used by base equality.
                return getId();
            }
            set
            {
                setId(value);
            }
        }

		/// <summary>
		/// Gets the label.
		/// </summary>
		public virtual LabelDto Label
		{
			get
			{
				return label;
			}
			set
			{
				this.label = value;
			}
		}

		/// <summary>
		/// Gets the creator.
		/// </summary>
		public virtual UserDto CreatedBy
		{
			get
			{
				return createdBy;
			}
			set
			{
				this.createdBy = value;
			}
		}

		/// <summary>
		/// Gets the creation date.
		/// </summary>
		public virtual DateTime? CreatedAt
		{
			get
			{
				return this.createdAt;
			}
			set
			{
				this.createdAt = value;
			}
		}

		public override string ToString()
		{
			// Example: the base text followed by " -> " and then the label's text.
			return base.ToString() + " -> " + label;
		}
	}
}
