/*
 * A tracker layout label that cannot be changed: it gets its state by passing an existing label to
 * the base constructor, and every setter overridden here throws NotSupportedException. Clone
 * returns a new, editable TrackerLayoutLabelDto built from this object, so that is the way to get
 * a copy you can change. Getters are inherited unchanged; LinkedLayoutLabelDto overrides them to
 * add template fallbacks.
 */
namespace com.ralderia.codebeamer.persistence.dto
{
	using System;
	using ReadOnlyDto = com.ralderia.codebeamer.persistence.dto.@base.ReadOnlyDto;

	[Serializable]
	public class ReadOnlyLayoutLabelDto : TrackerLayoutLabelDto, ReadOnlyDto, ICloneable
	{
		/// <summary>
		/// Leaves the base defaults. Because the setters overridden here throw, this instance
		/// cannot be filled in afterwards through them.
		/// </summary>
		public ReadOnlyLayoutLabelDto() : base()
		{
		}

		/// <summary>
		/// All state must come in through field.
		/// </summary>
		public ReadOnlyLayoutLabelDto(TrackerLayoutLabelDto field) : base(field)
		{
		}

		/// <summary>
		/// The result is a TrackerLayoutLabelDto, not a ReadOnlyLayoutLabelDto, so casting it back
		/// to the read-only type fails and callers can edit it.
		/// </summary>
		public override object Clone()
		{
			return new TrackerLayoutLabelDto(this);
		}

		public override void setAssocTypeId(int? assocTypeId)
		{
			// Every setter below fails the same way. Code that writes to a label should first
			// check for the ReadOnlyDto interface, or work on a Clone.
			throw new System.NotSupportedException("ReadOnlyLayoutLabelDto.setsetAssocTypeId() not allowed");
		}

		public override void setBreakRow(bool value)
		{
			throw new System.NotSupportedException("ReadOnlyLayoutLabelDto.setBreakRow() not allowed");
		}

		public override void setCols(int? cols)
		{
			throw new System.NotSupportedException("ReadOnlyLayoutLabelDto.setCols() not allowed");
		}

		public override void setColspan(int? colspan)
		{
			throw new System.NotSupportedException("ReadOnlyLayoutLabelDto.setColspan() not allowed");
		}

		public override void setDefaultValue(string defaultValue)
		{
			throw new System.NotSupportedException("ReadOnlyLayoutLabelDto.setDefaultValue() not allowed");
		}

		public override void setEditable(bool value)
		{
			throw new System.NotSupportedException("ReadOnlyLayoutLabelDto.setEditable() not allowed");
		}

		/// <summary>
		/// The id is fixed as well, so this setter cannot give the label a new id after
		/// construction.
		/// </summary>
		public override void setId(int? id)
		{
			throw new System.NotSupportedException("ReadOnlyLayoutLabelDto.setId() not allowed");
		}

		public override void setInputType(int inputType)
		{
			throw new System.NotSupportedException("ReadOnlyLayoutLabelDto.setInputType() not allowed");
		}

		public override void setValueType(int? type)
		{
			throw new System.NotSupportedException("ReadOnlyLayoutLabelDto.setValueType() not allowed");
		}

		public override void setListable(bool listable)
		{
			throw new System.NotSupportedException("ReadOnlyLayoutLabelDto.setListable() not allowed");
		}

		public override void setLabel(string label)
		{
			throw new System.NotSupportedException("ReadOnlyLayoutLabelDto.setLabel() not allowed");
		}

		public override void setTitle(string title)
		{
			throw new System.NotSupportedException("ReadOnlyLayoutLabelDto.setTitle() not allowed");
		}

		public override void setMaxValue(string value)
		{
			throw new System.NotSupportedException("ReadOnlyLayoutLabelDto.setMaxValue() not allowed");
		}

		public override void setMinValue(string value)
		{
			throw new System.NotSupportedException("ReadOnlyLayoutLabelDto.setMinValue() not allowed");
		}

		public override void setMultipleSelection(bool multipleSelection)
		{
			throw new System.NotSupportedException("ReadOnlyLayoutLabelDto.setMultipleSelection() not allowed");
		}

		public override void setOffset(int? offset)
		{
			throw new System.NotSupportedException("ReadOnlyLayoutLabelDto.setOffset() not allowed");
		}

		public override void setRequired(bool value)
		{
			throw new System.NotSupportedException("ReadOnlyLayoutLabelDto.setRequired() not allowed");
		}

		public override void setRoleId(int? roleId)
		{
			throw new System.NotSupportedException("ReadOnlyLayoutLabelDto.setRoleId() not allowed");
		}

		public override void setRows(int? rows)
		{
			throw new System.NotSupportedException("ReadOnlyLayoutLabelDto.setRows() not allowed");
		}

		public override void setSelectionSize(ValueType selectionSize)
		{
			throw new System.NotSupportedException("ReadOnlyLayoutLabelDto.setSelectionSize() not allowed");
		}

		/// <summary>
		/// Also blocks moving the label to another tracker.
		/// </summary>
		public override void setTracker(TrackerDto tracker)
		{
			throw new System.NotSupportedException("ReadOnlyLayoutLabelDto.setTracker() not allowed");
		}

		public override void setVisible(bool value)
		{
			throw new System.NotSupportedException("ReadOnlyLayoutLabelDto.setVisible() not allowed");
		}

		public override void setStatusId(int? statusId)
		{
			throw new System.NotSupportedException("ReadOnlyLayoutLabelDto.setStatusId() not allowed");
		}

		/// <summary>
		/// The rule-id setters are blocked too, so the -1 markers that LinkedLayoutLabelDto reads
		/// cannot be set through this object after construction.
		/// </summary>
		public override void setAggregationRuleId(int? aggregationRuleId)
		{
			throw new System.NotSupportedException("ReadOnlyLayoutLabelDto.setAggregationRuleId() not allowed");
		}

		public override void setDistributionRuleId(int? distributionRuleId)
		{
			throw new System.NotSupportedException("ReadOnlyLayoutLabelDto.setDistributionRuleId() not allowed");
		}
	}
}
