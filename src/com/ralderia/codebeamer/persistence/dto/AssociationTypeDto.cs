using System;
using System.Collections;
using System.Collections.Generic;
using com.ralderia.codebeamer.persistence.dto.@base;
using org.apache.commons.lang.builder;

namespace com.ralderia.codebeamer.persistence.dto
{
	/// <summary>
	/// An association type dto represents relationship between two item types.
	/// </summary>
	[Serializable]
	public class AssociationTypeDto : DescribeableDto, ICloneable
	{
		/// <summary>
		/// ID for DEPENDS type. 
		/// </summary>
		public static readonly int? DEPENDS = 1;

		/// <summary>
		/// ID for PARENT type. 
		/// </summary>
		public static readonly int? PARENT = 2;

		/// <summary>
		/// ID for CHILD type. 
		/// </summary>
		public static readonly int? CHILD = 3;

		/// <summary>
		/// ID for RELATED type. 
		/// </summary>
		public static readonly int? RELATED = 4;

		/// <summary>
		/// Clone copies these deeply rather than sharing them.
		/// </summary>
		private GroupDto scope;
		private int? sortOrder;
		private System.Collections.IList filters;

		/// <summary>
		/// Gets the link scope.
		/// </summary>
		public virtual GroupDto Scope
		{
			get
			{
				return scope;
			}
			set
			{
				this.scope = value;
			}
		}

		/// <summary>
		/// Gets the sort order.
		/// </summary>
		public virtual int? SortOrder
		{
			get
			{
				return sortOrder;
			}
			set
			{
				this.sortOrder = value;
			}
		}
				
		/// <summary>
		/// Gets the filters list associated with this association type
		/// </summary>
		public virtual System.Collections.IList Filters
		{
			get
			{
				return filters;
			}
			set
			{
				this.filters = value;
			}
		}

		/// <summary>
		/// Returns that this association type is simple or not.
		/// <p>If there is no complex object filter, so we can't say more.</p>
		/// </summary>
		public virtual bool Simple
		{
			get
			{
				//no filters so it is simple
				return Filters == null || Filters.Count == 0;
			}
		}

		public override object Clone()
		{
			AssociationTypeDto result = (AssociationTypeDto)base.Clone();
			if (scope != null)
			{
				result.Scope = (GroupDto)scope.Clone();
			}

			if (filters != null)
			{
				// A new list, so changes to the clone's filters never reach the source list.
				result.filters =  new System.Collections.ArrayList(filters.Count);
				System.Collections.IEnumerator iterator = filters.GetEnumerator();
				while (iterator.MoveNext())
				{
					// Every element must be an ObjectFilterDto, or the cast throws
					// InvalidCastException.
					ObjectFilterDto element = (ObjectFilterDto)iterator.Current;
					// Null entries are dropped, so the clone's list can be shorter than the
					// source.
					if (element != null)
					{
						result.filters.Add(element.Clone());
					}
				}
			}
			return result;
		}

		public override bool Equals(object obj)
		{
			if (obj == this)
			{
				return true;
			}
			else if (obj is AssociationTypeDto)
			{
				return IdentifiableDto.equals(this, (AssociationTypeDto)obj);
			}
			else
			{
				return false;
			}
		}

		public override int GetHashCode()
		{
			// Built from the id alone, so equal ids give equal hashes, consistent with Equals.
			return new HashCodeBuilder(13, 97).append(getId()).toHashCode();
		}
	}
}
