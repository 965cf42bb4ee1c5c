/*
 * Holds one row of a tracker trend chart: a nullable date, seven long item counts and four double
 * hour sums, split between open and closed items. Every property is a plain get/set pair. No value
 * is derived from another, so Total is not checked against Open plus TotalClosed, for example.
 */
namespace com.ralderia.codebeamer.persistence.dto
{
	using System;
	using BaseDto = com.ralderia.codebeamer.persistence.dto.@base.BaseDto;

	[Serializable]
	public class ChartTrackerTrendDto : BaseDto
	{

		/// <summary>
		/// The only nullable member; counts default to 0 and hours to 0.0.
		/// </summary>
		private Nullable<DateTime> date;
		private long open;
		private long total;
		private long totalClosed;
		/// <summary>
		/// TotalPlus is stored as set; this class gives it no link to Total.
		/// </summary>
		private long totalPlus;
		private long submitted;
		private long edited;
		private long closed;
		/// <summary>
		/// Hours use double so fractional values such as 1.5 are kept; adding up many of them can
		/// build up floating-point rounding.
		/// </summary>
		private double openEstimatedHours;

		private double openSpentHours;

		private double closedEstimatedHours;

		private double closedSpentHours;

		public virtual Nullable<DateTime> Date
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
				this.open = value;
			}
		}


		public virtual long Total
		{
			get
			{
				return total;
			}
			set
			{
				this.total = value;
			}
		}


		public virtual long TotalClosed
		{
			get
			{
				return totalClosed;
			}
			set
			{
				this.totalClosed = value;
			}
		}


		public virtual long TotalPlus
		{
			get
			{
				return totalPlus;
			}
			set
			{
				this.totalPlus = value;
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
				this.submitted = value;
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
				this.edited = value;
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
				this.closed = value;
			}
		}


		public virtual double OpenEstimatedHours
		{
			get
			{
				return openEstimatedHours;
			}
			set
			{
				this.openEstimatedHours = value;
			}
		}


		public virtual double OpenSpentHours
		{
			get
			{
				return openSpentHours;
			}
			set
			{
				this.openSpentHours = value;
			}
		}


		public virtual double ClosedEstimatedHours
		{
			get
			{
				return closedEstimatedHours;
			}
			set
			{
				this.closedEstimatedHours = value;
			}
		}


		public virtual double ClosedSpentHours
		{
			get
			{
				return closedSpentHours;
			}
			set
			{
				this.closedSpentHours = value;
			}
		}
	}
}
