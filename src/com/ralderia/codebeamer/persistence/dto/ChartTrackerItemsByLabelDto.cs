using System;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto
{
	/// <summary>
	/// Dto class that represents the data required for reporting the number of items in a chart grouped by labels.
	/// </summary>
	[Serializable]
	public class ChartTrackerItemsByLabelDto : BaseDto
	{

		/// <summary>
		/// constant for not available item count.
		/// </summary>
		public static readonly long ZERO = 0L;

		private string labelName;
		/// <summary>
		/// Counts start at zero, and ZERO stands for "not available". Nothing keeps TotalCount
		/// equal to OpenCount plus ClosedCount.
		/// </summary>
		private long openCount = ZERO;
		private long closedCount = ZERO;
		private long totalCount = ZERO;

		/// <summary>
		/// Gets the name of the label.
		/// </summary>
		public virtual string LabelName
		{
			get
			{
				return labelName;
			}
			set
			{
				this.labelName = value;
			}
		}

		/// <summary>
		/// Gets the open item count.
		/// </summary>
		public virtual long OpenCount
		{
			get
			{
				return openCount;
			}
			set
			{
				this.openCount = value;
			}
		}

		/// <summary>
		/// Gets the closed item count.
		/// </summary>
		public virtual long ClosedCount
		{
			get
			{
				return closedCount;
			}
			set
			{
				this.closedCount = value;
			}
		}

		/// <summary>
		/// Gets the total item count.
		/// </summary>
		public virtual long TotalCount
		{
			get
			{
				return totalCount;
			}
			set
			{
				this.totalCount = value;
			}
		}

		/// <summary>
		/// Creates a new dto.
		/// </summary>
		public ChartTrackerItemsByLabelDto()
		{
		}

		/// <summary>
		/// Creates a new dto with the specified label name.
		/// </summary>
		/// <param name="labelName"></param>
		public ChartTrackerItemsByLabelDto(string labelName)
		{
			// The counts keep their zero defaults.
			this.labelName = labelName;
		}
	}
}
