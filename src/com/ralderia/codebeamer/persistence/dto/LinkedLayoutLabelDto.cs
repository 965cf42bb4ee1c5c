/*
 * A read-only layout label that falls back to a template label: when its own value is null and a
 * template is present, the template's value is returned. For title, maximum, minimum and default
 * values, the own text "null" is an explicit override that returns null without asking the
 * template. Rule ids use -1 and the association type id uses 1 the same way. Boolean getters only
 * call the base, because a bool cannot be unset. The setters come from the read-only base and
 * throw.
 */
namespace com.ralderia.codebeamer.persistence.dto
{
	using System;

	/// <summary>
	/// Template label field.<br>
	/// Returns the attribute value of the template (linkend) labelfield if this's is not set.<br>
	/// If the value is set to <seealso cref="NULL_VALUE"/> string constant, the getter returns null.
	/// 
	/// </summary>
	[Serializable]
	public class LinkedLayoutLabelDto : ReadOnlyLayoutLabelDto
	{
		private TrackerLayoutLabelDto template;

		public virtual TrackerLayoutLabelDto Template
		{
			get
			{
				return template;
			}
		}

		/// <summary>
		/// field goes to the base constructor. template is kept and read on every getter call, so
		/// later changes to the template show through.
		/// </summary>
		public LinkedLayoutLabelDto(TrackerLayoutLabelDto field, TrackerLayoutLabelDto template) : base(field)
		{
			this.template = template;
		}

		/// <summary>
		/// Matched with Equals, so only the exact lowercase text "null" counts as the marker.
		/// </summary>
		public const string NULL_VALUE = "null";
		/// <summary>
		/// Markers matched by value through Equals: -1 for the aggregation and distribution rule
		/// ids, 1 for the association type id.
		/// </summary>
		public static readonly int? NULL_RULE = new int?(-1);
		public static readonly int? NULL_ASSOC = new int?(1);

		/// <summary>
		/// Plain fallback with no marker check: any own offset that is not null wins, and null from
		/// both labels gives null.
		/// </summary>
		public override int? getOffset()
		{
			int? val = base.getOffset();
			if (val == null && template != null)
			{
				val = template.getOffset();
			}
			return val;
		}

		public override string getLabel()
		{
			string val = base.getLabel();
			if (val == null && template != null)
			{
				val = template.getLabel();
			}
			return val;
		}

		/// <summary>
		/// A bool cannot signal "unset", so there is no template fallback.
		/// </summary>
		public override bool getListable()
		{
			return base.getListable();
		}

		public override string getTitle()
		{
			// If the own title is null and the template's is "Status", the result is "Status". An
			// own title of "null" returns null even when the template has one. Any other own title
			// is returned as is.
			string val = base.getTitle();
			if (val == null)
			{
				if (template != null)
				{
					val = template.getTitle();
				}
			}
			else if (val.Equals(NULL_VALUE))
			{
				val = null;
			}
			return val;
		}

		public override int? getAggregationRuleId()
		{
			// An own value of -1 means "explicitly no rule" and returns null without asking the
			// template; an own null inherits instead.
			int? val = base.getAggregationRuleId();
			if (val == null)
			{
				if (template != null)
				{
					val = template.getAggregationRuleId();
				}
			}
			else if (val.Equals(NULL_RULE))
			{
				val = null;
			}
			return val;
		}

		public override int? getDistributionRuleId()
		{
			int? val = base.getDistributionRuleId();
			if (val == null)
			{
				if (template != null)
				{
					val = template.getDistributionRuleId();
				}
			}
			else if (val.Equals(NULL_RULE))
			{
				val = null;
			}
			return val;
		}

		public override int? getAssocTypeId()
		{
			// Here the marker is NULL_ASSOC, so an own association type id of 1 is returned as
			// null; -1 would be returned unchanged.
			int? val = base.getAssocTypeId();
			if (val == null)
			{
				if (template != null)
				{
					val = template.getAssocTypeId();
				}
			}
			else if (val.Equals(NULL_ASSOC))
			{
				val = null;
			}
			return val;
		}

		public override bool getMultipleSelection()
		{
			return base.getMultipleSelection();
		}

		/// <summary>
		/// ValueType holds a boxed value, so the null check works the same way as for the nullable
		/// ints; no marker applies here.
		/// </summary>
		public override ValueType getSelectionSize()
		{
			ValueType val = base.getSelectionSize();
			if (val == null && template != null)
			{
				val = template.getSelectionSize();
			}
			return val;
		}

		public override int? getRows()
		{
			int? val = base.getRows();
			if (val == null && template != null)
			{
				val = template.getRows();
			}
			return val;
		}

		public override int? getCols()
		{
			int? val = base.getCols();
			if (val == null && template != null)
			{
				val = template.getCols();
			}
			return val;
		}

		public override int? getColspan()
		{
			int? val = base.getColspan();
			if (val == null && template != null)
			{
				val = template.getColspan();
			}
			return val;
		}

		public override bool getBreakRow()
		{
			return base.getBreakRow();
		}

		public override int? getValueType()
		{
			int? val = base.getValueType();
			if (val == null && template != null)
			{
				val = template.getValueType();
			}
			return val;
		}

		public override string getMaxValue()
		{
			string val = base.getMaxValue();
			if (val == null)
			{
				if (template != null)
				{
					val = template.getMaxValue();
				}
			}
			else if (val.Equals(NULL_VALUE))
			{
				val = null;
			}
			return val;
		}

		public override string getMinValue()
		{
			string val = base.getMinValue();
			if (val == null)
			{
				if (template != null)
				{
					val = template.getMinValue();
				}
			}
			else if (val.Equals(NULL_VALUE))
			{
				val = null;
			}
			return val;
		}

		public override string getDefaultValue()
		{
			// As with the title, "null" stops the template's default from being inherited.
			string val = base.getDefaultValue();
			if (val == null)
			{
				if (template != null)
				{
					val = template.getDefaultValue();
				}
			}
			else if (val.Equals(NULL_VALUE))
			{
				val = null;
			}
			return val;
		}

		public override bool getRequired()
		{
			return base.getRequired();
		}

		public override int? getStatusId()
		{
			int? val = base.getStatusId();
			if (val == null && template != null)
			{
				val = template.getStatusId();
			}
			return val;
		}

		public override int? getRoleId()
		{
			int? val = base.getRoleId();
			if (val == null && template != null)
			{
				val = template.getRoleId();
			}
			return val;
		}

		public override bool getVisible()
		{
			return base.getVisible();
		}

		public override bool getEditable()
		{
			return base.getEditable();
		}
	}
}
