/*
 * Stores four access counters for an artifact: today, week, month and total. They are plain ints,
 * so each reads 0 until set. The setters do no checks, so nothing ensures that today ≤ week ≤
 * month ≤ total.
 */
namespace com.ralderia.codebeamer.persistence.dto
{
	using System;

	using BaseDto = com.ralderia.codebeamer.persistence.dto.@base.BaseDto;

	/// <summary>
	/// DTO of statistical data about some artifact.
	/// </summary>
	[Serializable]
	public class ArtifactHistoryStatsDto : BaseDto
	{

		private int todayAccesses;
		private int weekAccesses;
		private int monthAccesses;
		private int totalAccesses;

		public virtual int TodayAccesses
		{
			get
			{
				return todayAccesses;
			}
			set
			{
				todayAccesses = value;
			}
		}

		public virtual int WeekAccesses
		{
			get
			{
				return weekAccesses;
			}
			set
			{
				weekAccesses = value;
			}
		}

		public virtual int MonthAccesses
		{
			get
			{
				return monthAccesses;
			}
			set
			{
				monthAccesses = value;
			}
		}

		public virtual int TotalAccesses
		{
			get
			{
				return totalAccesses;
			}
			set
			{
				totalAccesses = value;
			}
		}
	}

}
