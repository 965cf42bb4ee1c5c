/*
 * Links a working set to one referenced item. The item is held in a ReferenceDto that is created
 * lazily. ItemType, ItemId and Item read through to that reference and return null while it is
 * absent. The first write to any of them creates the reference through checkItem. Equality and
 * hashing use only this entry's own id.
 */
namespace com.ralderia.codebeamer.persistence.dto {
	using System;
	using ReferableDto = com.ralderia.codebeamer.persistence.dto.@base.ReferableDto;
	using ReferenceDto = com.ralderia.codebeamer.persistence.dto.@base.ReferenceDto;
	using ReferenceHolderDto = com.ralderia.codebeamer.persistence.dto.@base.ReferenceHolderDto;
	using EqualsBuilder = org.apache.commons.lang.builder.EqualsBuilder;
	using HashCodeBuilder = org.apache.commons.lang.builder.HashCodeBuilder;


	[Serializable]
	public class WorkingSetItemDto : com.ralderia.codebeamer.persistence.dto.@base.IdentifiableDto, com.ralderia.codebeamer.persistence.dto.@base.ReferenceHolderDto
	{
		private WorkingSetDto workingSet;
		/// <summary>
		/// Stays null until a property setter or setReference supplies it.
		/// </summary>
		private ReferenceDto item;


		/// <summary>
		/// One to Many: The -MANY- side of the association <br/>
		/// @hibernate.many-to-one column="working_set_id" not-null="true" index="IDX2HDEEANDYFEMLAF87BS4YEHEM" </summary>
		public virtual WorkingSetDto WorkingSet {
			get {
				return workingSet;
			}
			set {
				this.workingSet = value;
			}
		}


		/// <seealso cref= com.ralderia.codebeamer.persistence.dto.WorkingSetReferenceDto#getReferenceType() </seealso>
		public virtual int? ItemType {
			get {
				// Reading never creates the reference.
				return item == null ? null : item.TypeId;
			}
			set {
				// On a fresh item, setting ItemType to 5 creates a ReferenceDto whose TypeId is 5
				// and whose id is still null.
				checkItem().TypeId = value;
			}
		}



		/// <seealso cref= com.ralderia.codebeamer.persistence.dto.WorkingSetReferenceDto#getReferenceId() </seealso>
		public virtual int? ItemId {
			get {
				return item == null ? null : item.getId();
			}
			set {
				checkItem().setId(value);
			}
		}



		/// <seealso cref= com.ralderia.codebeamer.persistence.dto.WorkingSetReferenceDto#getReferenceObject() </seealso>
		public virtual ReferableDto Item {
			get {
				return item == null ? null : item.Dto;
			}
			set {
				checkItem().Dto = value;
			}
		}


		public virtual ReferenceDto getReference() {
			return item;
		}



		/// <summary>
		/// Replaces the whole reference. Passing null makes the three item getters return null
		/// again.
		/// </summary>
		public virtual void setReference(ReferenceDto item) {
			this.item = item;
		}



		protected internal virtual ReferenceDto checkItem() {
			if (item == null) {
			  item = new ReferenceDto();
			}
			return item;
		}

		public override bool Equals(Object obj) {
			if (!(obj is WorkingSetItemDto)) {
			  return false;
			}
			if (this == obj) {
			  return true;
			}
			WorkingSetItemDto rhs = (WorkingSetItemDto) obj;
			// Only the id counts. Two unsaved items whose ids are both null compare equal under
			// EqualsBuilder.
			return (new EqualsBuilder()).append(getId(), rhs.getId()).isEquals();
		}

		public override int GetHashCode() {
			// Hashes only the id, matching Equals.
			return (new HashCodeBuilder(13, 97)).appendSuper(45).append(getId()).toHashCode();
		}

		public override string ToString() {
			// A null item adds nothing after the space, because string concatenation turns null
			// into an empty string.
			return "" + getId() + " " + item;
		}
	}
}
