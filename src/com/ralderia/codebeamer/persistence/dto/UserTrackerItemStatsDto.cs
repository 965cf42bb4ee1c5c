/*
 * Holds a user's tracker item statistics as four UserProjectItemStatsDto groups (all, assigned,
 * submitted, supervised) plus an approved counter, and exposes each group's counters as flat int
 * properties. Every flat getter reads its group and returns 0 while that group is null, so callers
 * need no null checks. The add method folds another instance into this one group by group. It
 * creates each group from the incoming one on first use and adds to it after that, so repeated
 * calls build running totals.
 */
using System;

using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto
{
	[Serializable]
	public class UserTrackerItemStatsDto : BaseDto
	{
	    /// <summary>
	    /// Each group stays null until it is assigned through its Stats property or filled by add;
	    /// the derived counters below read these fields directly.
	    /// </summary>
	    private UserProjectItemStatsDto all;
	    private UserProjectItemStatsDto assigned;
	    private UserProjectItemStatsDto submitted;
	    private UserProjectItemStatsDto supervised;

        /// <summary>
        /// Unlike the other counters, this one is stored here rather than derived from a group, so
        /// add has to sum it separately.
        /// </summary>
        private int allApproved;

        public virtual UserProjectItemStatsDto AllStats
        {
            get { return all; }
            set { all = value; }
        }

        public virtual UserProjectItemStatsDto AssignedStats
        {
            get { return assigned; }
            set { assigned = value; }
        }

        public virtual UserProjectItemStatsDto SubmittedStats
        {
            get { return submitted; }
            set { submitted = value; }
        }

        public virtual UserProjectItemStatsDto SupervisedStats
        {
            get { return supervised; }
            set { supervised = value; }
        }

        /// <summary>
        /// With AllStats unset this yields 0 rather than throwing; every derived counter of the
        /// four groups below follows the same null-to-zero pattern.
        /// </summary>
        public virtual int All
        {
            get { return all == null ? 0 : all.Total; }
        }

        public virtual int AllApproved
        {
            get { return allApproved; }
            set { allApproved = value; }
        }

        public virtual int AllOverdue
        {
            get { return all == null ? 0 : all.Overdue; }
        }

        public virtual int AllToday
        {
            get { return all == null ? 0 : all.Today; }
        }

        public virtual int AllTodayAndOverdue
        {
            get { return all == null ? 0 : all.TodayAndOverdue; }
        }

        public virtual int AllTomorrow
        {
            get { return all == null ? 0 : all.Tomorrow; }
        }

        public virtual int AllNext7Days
        {
            get { return all == null ? 0 : all.Next7Days; }
        }

        public virtual int AllNext7DaysAndOverdue
        {
            get { return all == null ? 0 : all.Next7DaysAndOverdue; }
        }

        public virtual int AllCurrentMonth
        {
            get { return all == null ? 0 : all.CurrentMonth; }
        }

        public virtual int Assigned
        {
            get { return assigned == null ? 0 : assigned.Total; }
        }

        public virtual int AssignedOverdue
        {
            get { return assigned == null ? 0 : assigned.Overdue; }
        }

        public virtual int AssignedToday
        {
            get { return assigned == null ? 0 : assigned.Today; }
        }

        public virtual int AssignedTodayAndOverdue
        {
            get { return assigned == null ? 0 : assigned.TodayAndOverdue; }
        }

        public virtual int AssignedTomorrow
        {
            get { return assigned == null ? 0 : assigned.Tomorrow; }
        }

        public virtual int AssignedNext7Days
        {
            get { return assigned == null ? 0 : assigned.Next7Days; }
        }

        public virtual int AssignedNext7DaysAndOverdue
        {
            get { return assigned == null ? 0 : assigned.Next7DaysAndOverdue; }
        }

        public virtual int AssignedCurrentMonth
        {
            get { return assigned == null ? 0 : assigned.CurrentMonth; }
        }

        public virtual int Submitted
        {
            get { return submitted == null ? 0 : submitted.Total; }
        }

        public virtual int SubmittedOverdue
        {
            get { return submitted == null ? 0 : submitted.Overdue; }
        }

        public virtual int SubmittedToday
        {
            get { return submitted == null ? 0 : submitted.Today; }
        }

        public virtual int SubmittedTodayAndOverdue
        {
            get { return submitted == null ? 0 : submitted.TodayAndOverdue; }
        }

        public virtual int SubmittedTomorrow
        {
            get { return submitted == null ? 0 : submitted.Tomorrow; }
        }

        public virtual int SubmittedNext7Days
        {
            get { return submitted == null ? 0 : submitted.Next7Days; }
        }

        public virtual int SubmittedNext7DaysAndOverdue
        {
            get { return submitted == null ? 0 : submitted.Next7DaysAndOverdue; }
        }

        public virtual int SubmittedCurrentMonth
        {
            get { return submitted == null ? 0 : submitted.CurrentMonth; }
        }

        public virtual int Supervised
        {
            get { return supervised == null ? 0 : supervised.Total; }
        }

        public virtual int SupervisedOverdue
        {
            get { return supervised == null ? 0 : supervised.Overdue; }
        }

        public virtual int SupervisedToday
        {
            get { return supervised == null ? 0 : supervised.Today; }
        }

        public virtual int SupervisedTodayAndOverdue
        {
            get { return supervised == null ? 0 : supervised.TodayAndOverdue; }
        }

        public virtual int SupervisedTomorrow
        {
            get { return supervised == null ? 0 : supervised.Tomorrow; }
        }

        public virtual int SupervisedNext7Days
        {
            get { return supervised == null ? 0 : supervised.Next7Days; }
        }

        public virtual int SupervisedNext7DaysAndOverdue
        {
            get { return supervised == null ? 0 : supervised.Next7DaysAndOverdue; }
        }

        public virtual int SupervisedCurrentMonth
        {
            get { return supervised == null ? 0 : supervised.CurrentMonth; }
        }

        /// <summary>
        /// Merges stats into this instance, and a null argument leaves everything unchanged. For
        /// example, starting empty, add(a) sets each group to a new UserProjectItemStatsDto
        /// constructed from a's group. A later add(b) then calls add on those groups with b's
        /// groups, so the totals become a's plus b's.
        /// </summary>
        public virtual void add(UserTrackerItemStatsDto stats)
        {
            if (stats != null)
            {
                if (all == null)
                {
                    // A new group is constructed from the incoming one instead of storing
                    // stats.AllStats itself, so this instance never holds the argument's group
                    // object.
                    all = new UserProjectItemStatsDto(stats.AllStats);
                }
                else
                {
                    all.add(stats.AllStats);
                }

                // The same create-or-add step repeats for each remaining group, and each group is
                // handled independently of the others.
                if (assigned == null)
                {
                    assigned = new UserProjectItemStatsDto(stats.AssignedStats);
                }
                else
                {
                    assigned.add(stats.AssignedStats);
                }

                if (submitted == null)
                {
                    submitted = new UserProjectItemStatsDto(stats.SubmittedStats);
                }
                else
                {
                    submitted.add(stats.SubmittedStats);
                }

                if (supervised == null)
                {
                    supervised = new UserProjectItemStatsDto(stats.SupervisedStats);
                }
                else
                {
                    supervised.add(stats.SupervisedStats);
                }

                // Approved counts are plain sums: 3 here plus 5 in stats gives 8.
                allApproved += stats.AllApproved;
            }
        }

		public override string ToString()
		{
		    // Subclasses that call base.ToString() embed this text in their own.
		    return ReflectionToStringBuilder.toString(this);
		}
	}
}
