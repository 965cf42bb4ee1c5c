/*
 * Stores a tracker view: its type and entity ids, owner, creation time, criteria strings, a
 * sorting string and an offset. DefaultSort and DefaultOrder read only the first entry of the
 * sorting string, which takes the form "field-order;field-order". A view is Public when it has no
 * owner with an id, and Editable only with a positive id. Equality and hash codes use id and name.
 */
namespace com.ralderia.codebeamer.persistence.dto
{
	using System;

	using EqualsBuilder = org.apache.commons.lang.builder.EqualsBuilder;
	using HashCodeBuilder = org.apache.commons.lang.builder.HashCodeBuilder;
	using NamedDto = com.ralderia.codebeamer.persistence.dto.@base.NamedDto;

	/// <summary>
	/// <para>Persisted tracker view metadata.
	/// 
	/// </para>
	/// <para>A system generated view has the:
	/// 
	/// <pre>id == null</pre>
	/// 
	/// </para>
	/// <para>Use <seealso cref="TrackerViewEntryDto"/>, if you need to store hide/show and
	/// ordering information.
	/// </para>
	/// </summary>
	/// <seealso cref= TrackerViewEntryDto
	///  </seealso>
	[Serializable]
	public class TrackerViewDto : NamedDto
	{

		public static readonly int? TRACKER_VIEW_TYPE = 1;

		/// <summary>
		/// These letters are matched against the order part after '-' in the sorting string.
		/// </summary>
		public const string ASCENDING = "A";
		public const string DESCENDING = "D";

		/// <summary>
		/// New views start with type 1 (TRACKER_VIEW_TYPE) unless changed.
		/// </summary>
		private int? typeId = TRACKER_VIEW_TYPE;
		private int? entityId = null;
		private UserDto user = null;
		private DateTime? createdAt = null;
		private string criteria = null;
		private string rawCriteria = null;
		private string advancedCriteria = null;
		private string sorting = null;
		private int? offset = null;

		public virtual DateTime? CreatedAt
		{
			get
			{
				return createdAt;
			}
			set
			{
				this.createdAt = value;
			}
		}


		public virtual string Criteria
		{
			get
			{
				return criteria;
			}
			set
			{
				this.criteria = value;
			}
		}

		public virtual int? EntityId
		{
			get
			{
				return entityId;
			}
			set
			{
				this.entityId = value;
			}
		}

		public virtual UserDto User
		{
			get
			{
				return user;
			}
			set
			{
				this.user = value;
			}
		}


		public virtual bool Public
		{
			get
			{
				// A user object whose id is null also counts as public, not only a missing user.
				return user == null || user.getId() == null;
			}
		}


		public virtual int? TypeId
		{
			get
			{
				return typeId;
			}
			set
			{
				this.typeId = value;
			}
		}

		public virtual string Sorting
		{
			get
			{
				return sorting;
			}
			set
			{
				this.sorting = value;
			}
		}

		public virtual string AdvancedCriteria
		{
			get
			{
				return advancedCriteria;
			}
			set
			{
				this.advancedCriteria = value;
			}
		}

		public virtual string RawCriteria
		{
			get
			{
				return rawCriteria;
			}
			set
			{
				this.rawCriteria = value;
			}
		}

		public virtual int? Offset
		{
			get
			{
				return offset;
			}
			set
			{
				this.offset = value;
			}
		}

		public virtual string DefaultSort
		{
			get
			{
				// Null, blank, or no '-' anywhere gives null. Example: "prio-D;date-A" gives
				// "prio".
				if (sorting == null || "".Equals(sorting.Trim()) || sorting.IndexOf('-') == -1)
				{
					return null;
				}
				return sorting.Substring(0, sorting.IndexOf('-'));
			}
		}

		public virtual string DefaultOrder
		{
			get
			{
				// Falls back to ascending when no usable sorting is present.
				if (sorting == null || "".Equals(sorting.Trim()) || sorting.IndexOf('-') == -1)
				{
					return ASCENDING;
				}
				else
				{
					string defOrder = "";
					// The ';' search starts at the first '-', so a ';' before that dash is not
					// used as the end.
					if (sorting.IndexOf(';', sorting.IndexOf('-')) != -1)
					{
						// Takes the text between the first '-' and the first ';' after it. For
						// "prio-D;date-A" that is "D".
						defOrder = sorting.Substring(sorting.IndexOf('-') + 1, sorting.IndexOf(';', sorting.IndexOf('-')) - (sorting.IndexOf('-') + 1));
					}
					else
					{
						// With no ';' after the dash, the rest of the string is used: "prio-D"
						// gives "D".
						defOrder = sorting.Substring(sorting.IndexOf('-') + 1);
					}
					// Only a value starting with uppercase "A" is ascending. "a", "" (as in
					// "prio-") or anything else returns DESCENDING.
					if (defOrder.StartsWith(ASCENDING))
					{
						return ASCENDING;
					}
					return DESCENDING;
				}
			}
		}

		public virtual bool Editable
		{
			get
			{
				// A null id, zero or a negative id all make the view non-editable.
				if (getId() != null && getId() > 0)
				{
					return true;
				}
				return false;
			}
		}

		public override bool Equals(object obj)
		{
			if (this == obj)
			{
				return true;
			}
			// Uses an "is" check, so an instance of a subclass can equal a base instance.
			if (!(obj is TrackerViewDto))
			{
				return false;
			}

			TrackerViewDto view = (TrackerViewDto) obj;

			// Two views with null ids and the same name compare equal.
			return (new EqualsBuilder()).append(getId(), view.getId()).append(getName(), view.getName()).isEquals();
		}

		public override int GetHashCode()
		{
			// Hashes the same id and name that Equals compares, keeping the two consistent.
			return (new HashCodeBuilder(13, 97)).appendSuper(45).append(getId()).append(getName()).toHashCode();
		}

		public override string ToString()
		{
			return "id <" + getId() + ">, type <" + typeId + ">, entity <" + entityId + ">, name <" + getName() + ">, criteria <" + criteria + ">";
		}
	}
}
