/*
 * Holds one dated row of a tracker summary chart: counts of open, submitted, edited and closed
 * items, plus estimated and spent hours. The row is serializable through BaseDto, its date starts
 * as null, and every setter stores its value without any range checks.
 */
using System;

namespace com.ralderia.codebeamer.persistence.dto
{

	using BaseDto = com.ralderia.codebeamer.persistence.dto.@base.BaseDto;

	[Serializable] public class ChartTrackerSummaryDto : BaseDto
	{

		private DateTime? date = null;
		private long open;
		private long submitted;
		private long edited;
		private long closed;

		/// <summary>
		/// Hours are doubles rather than longs, so fractional effort such as 1.5 is kept as it is.
		/// </summary>
		private double estimatedHours;

		private double spentHours;

		public virtual DateTime? Date
		{
			get
			{
				return date;
			}
			set
			{
				this.date = value;
			}
		}


		public virtual long Open
		{
			get
			{
				return open;
			}
			set
			{
				open = value;
			}
		}


		public virtual long Submitted
		{
			get
			{
				return submitted;
			}
			set
			{
				submitted = value;
			}
		}


		public virtual long Edited
		{
			get
			{
				return edited;
			}
			set
			{
				edited = value;
			}
		}


		public virtual long Closed
		{
			get
			{
				return closed;
			}
			set
			{
				closed = value;
			}
		}

		public virtual double EstimatedHours
		{
			get
			{
				return estimatedHours;
			}
			set
			{
				estimatedHours = value;
			}
		}

		public virtual double SpentHours
		{
			get
			{
				return spentHours;
			}
			set
			{
				spentHours = value;
			}
		}
	}

}
