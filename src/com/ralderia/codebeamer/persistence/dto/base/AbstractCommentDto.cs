namespace com.ralderia.codebeamer.persistence.dto.@base
{
	using System;
	using UserDto = com.ralderia.codebeamer.persistence.dto.UserDto;

	/// <summary>
	/// An object of this class represents a common instant of comments.<br>
	/// This can be used to present and create comments in the comment panel.
	/// 
	/// </summary>
	[Serializable]
	public abstract class AbstractCommentDto : DescribeableDto, IndexableDto
	{
		private Nullable<DateTime> submittedAt;
		private UserDto submitter;
		private bool indexed;

		public virtual Nullable<DateTime> SubmittedAt
		{
			get
			{
				return submittedAt;
			}
			set
			{
				this.submittedAt = value;
			}
		}


		public virtual UserDto Submitter
		{
			get
			{
				return submitter;
			}
			set
			{
				this.submitter = value;
			}
		}


		public AbstractCommentDto() : base()
		{
		}

		/// <summary>
		/// Constructs an instance with all parameters.<br>
		/// 
		/// </summary>
		/// <param name="submittedAt"> submiting timestamp </param>
		/// <param name="submitter"> submitter </param>
		/// <param name="name"> entity name </param>
		/// <param name="description"> entity description </param>
		/// <param name="format"> entity description markup </param>
		public AbstractCommentDto(Nullable<DateTime> submittedAt, UserDto submitter, string name, string description, string format) : base(int.MinValue, name, description, format)
		{
			this.submittedAt = submittedAt;
			this.submitter = submitter;
		}

		/// <summary>
		/// Constructs an instance as a copy of an other one.<br>
		/// The fields are not deep copyed!<br>
		/// 
		/// </summary>
		/// <param name="comment"> comment dto </param>
		public AbstractCommentDto(AbstractCommentDto comment) : base(comment)
		{
			if (comment != null)
			{
				this.submittedAt = comment.SubmittedAt;
				this.submitter = comment.Submitter;
				this.indexed = comment.isIndexed();
			}
		}


		public virtual bool isIndexed()
		{
			return indexed;
		}

		public virtual void setIndexed(bool indexed)
		{
			this.indexed = indexed;
		}


		/// <summary>
		/// Compares the other object's date with this one's, so later submissions sort first. Ties
		/// fall back to the ids, again taking the other's first.
		/// </summary>
		public override int CompareTo(object obj)
		{
			int result = -1;
			if (obj == this)
			{
				result = 0;
			}
			else if (obj is AbstractCommentDto)
			{
				AbstractCommentDto other = (AbstractCommentDto) obj;
				result = compareDates(other.SubmittedAt, SubmittedAt);
				if (result == 0)
				{
					result = compareInteger(other.getId(), getId());
				}
			}
			else if (obj is ReferableDto)
			{
				// Against other referable objects, the ordering is by description text, ignoring
				// case.
				result = compareStringIgnoreCase(getDescription(), ((ReferableDto) obj).ShortDescription);
			}
			else
			{
				result = base.CompareTo(obj);
			}
			return result;
		}

		public override bool Equals(object obj)
		{
			if (this == obj)
			{
				return true;
			}
			else if (obj is AbstractCommentDto)
			{
				return IdentifiableDto.equals(this, (AbstractCommentDto) obj);
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Null dates sort after non-null ones, and two nulls compare as equal. Example: (set,
		/// null) gives -1, while (null, null) gives 0.
		/// </summary>
		public static int compareDates(Nullable<DateTime> d1, Nullable<DateTime> d2)
		{
			return d1 != null ? (d2 != null ? d1.Value.CompareTo(d2) : -1) : (d2 != null ? 1 : 0);
		}

		/// <summary>
		/// Kept consistent with Equals by hashing the id.
		/// </summary>
		public override int GetHashCode()
		{
			return IdentifiableDto.hashCode(this);
		}
	}
}
