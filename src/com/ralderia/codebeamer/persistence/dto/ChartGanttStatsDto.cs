/*
 * Holds three long counts for Gantt chart statistics: overdue, overtime and planned. The
 * properties store values with no checks, and the backing fields declared at the end default to 0.
 */
namespace com.ralderia.codebeamer.persistence.dto
{
	using System;
	using BaseDto = com.ralderia.codebeamer.persistence.dto.@base.BaseDto;

	[Serializable]
	public class ChartGanttStatsDto : BaseDto
	{
		public virtual long OverdueCount
		{
			get
			{
				return overdueCount;
			}
			set
			{
				this.overdueCount = value;
			}
		}


		public virtual long OvertimeCount
		{
			get
			{
				return overtimeCount;
			}
			set
			{
				this.overtimeCount = value;
			}
		}


		public virtual long PlannedCount
		{
			get
			{
				return plannedCount;
			}
			set
			{
				this.plannedCount = value;
			}
		}

		private long overdueCount;
		private long overtimeCount;
		private long plannedCount;
	}
}
