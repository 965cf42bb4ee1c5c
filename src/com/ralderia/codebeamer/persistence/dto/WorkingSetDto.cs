/*
 * Represents a named, described working set owned by a user, with a creation time, a selection
 * flag and a numeric type that the static fields give as 1 or 2. Equality and hashing depend only
 * on the id.
 */
using System;
using com.ralderia.codebeamer.persistence.dto;
using com.ralderia.codebeamer.persistence.dto.@base;
using org.apache.commons.lang.builder;
namespace com.ralderia.codebeamer.persistence.dto
{


	[Serializable]
	public class WorkingSetDto : DescribeableDto
	{
		public readonly static int? STATIC_TYPE = 1;
		public readonly static int? MEMBER_TYPE = 2;

		private DateTime? createdAt = null;
		private UserDto user;
		private bool selected;
		private int? type;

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

		public virtual bool Selected
		{
			get
			{
				return selected;
			}
			set
			{
				this.selected = value;
			}
		}

		public virtual int? Type
		{
			get
			{
				return type;
			}
			set
			{
				this.type = value;
			}
		}

		public override bool Equals(object obj)
		{
			// The type check comes first, so null and other types return false before the
			// reference test.
			if (!(obj is WorkingSetDto))
			{
				return false;
			}
			if (this == obj)
			{
				return true;
			}

			WorkingSetDto that = (WorkingSetDto) obj;

			return (new EqualsBuilder()).append(this.getId(), that.getId()).isEquals();
		}

		public override int GetHashCode()
		{
			// Uses only the id, like Equals, so the id must not change while the set is in a
			// hash-based collection.
			return (new HashCodeBuilder(13, 97).appendSuper(45).append(this.getId()).toHashCode());
		}
	}

}
