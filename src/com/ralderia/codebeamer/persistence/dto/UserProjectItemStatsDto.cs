using System;
using com.ralderia.codebeamer.persistence.dto.@base;
namespace com.ralderia.codebeamer.persistence.dto
{


	/// <summary>
	/// A statConter's DTO
	/// </summary>
	[System.SerializableAttribute()]
	public class UserProjectItemStatsDto : ProjectAwareDto, BaseDto
	{
		private ProjectDto project;

		private int total, overdue, today, todayAndOverdue, tomorrow, next7Days, next7DaysAndOverdue, currentMonth;


		/// <summary>
		/// the total number of items with this project and status
		/// </summary>
		public virtual int Total
		{
			get
			{
				return this.total;
			}

			set
			{
				this.total = value;
			}
		}

		/// <summary>
		/// the number of items with this project and status that are one day overdue
		/// </summary>
		public virtual int Overdue
		{
			get
			{
				return this.overdue;
			}

			set
			{
				this.overdue = value;
			}
		}

		/// <summary>
		/// the number of items with this project and status that should be completed today 
		/// </summary>
		public virtual int Today
		{
			get
			{
				return this.today;
			}

			set
			{
				this.today = value;
			}
		}

		/// <summary>
		/// the number of items with this project and status that should be completed today or one day overdue
		/// </summary>
		public virtual int TodayAndOverdue
		{
			get
			{
				return this.todayAndOverdue;
			}

			set
			{
				this.todayAndOverdue = value;
			}
		}

		/// <summary>
		/// the number of items with this project and status that should be completed tomorrow
		/// </summary>
		public virtual int Tomorrow
		{
			get
			{
				return this.tomorrow;
			}

			set
			{
				this.tomorrow = value;
			}
		}

		/// <summary>
		/// the number of items with this project and status that should be completed in the next 7 days 
		/// </summary>
		public virtual int Next7Days
		{
			get
			{
				return this.next7Days;
			}

			set
			{
				this.next7Days = value;
			}
		}

		/// <summary>
		/// the number of items with this project and status that are due in the next 7 days or are one day overdue
		/// </summary>
		public virtual int Next7DaysAndOverdue
		{
			get
			{
				return this.next7DaysAndOverdue;
			}

			set
			{
				this.next7DaysAndOverdue = value;
			}
		}

		/// <summary>
		/// the number of items with this project and status that should be completed in the current month
		/// </summary>
		public virtual int CurrentMonth
		{
			get
			{
				return this.currentMonth;
			}

			set
			{
				this.currentMonth = value;
			}
		}


		public UserProjectItemStatsDto() : base()
		{
		}

		/// <summary>
		/// The copy takes the project and all counters. A null source leaves every count at 0 and
		/// the project null.
		/// </summary>
		public UserProjectItemStatsDto(UserProjectItemStatsDto stats)
		{
			if (stats != null)
			{
				this.setProject(stats.getProject());
				add(stats);
			}
		}

		public virtual ProjectDto getProject()
		{
			return project;
		}

		public virtual void setProject(ProjectDto project)
		{
			this.project = project;
		}

		/// <summary>
		/// Adds each counter field by field and never touches the project. Adding null changes
		/// nothing. Counts use unchecked int arithmetic and can wrap on overflow.
		/// </summary>
		public virtual void add(UserProjectItemStatsDto stats)
		{
			if (stats != null)
			{
				total += stats.Total;
				overdue += stats.Overdue;
				today += stats.Today;
				todayAndOverdue += stats.TodayAndOverdue;
				tomorrow += stats.Tomorrow;
				next7Days += stats.Next7Days;
				next7DaysAndOverdue += stats.Next7DaysAndOverdue;
				currentMonth += stats.CurrentMonth;
			}
		}

		public override string ToString()
		{
			return ReflectionToStringBuilder.toString(this);
		}
	}
}
