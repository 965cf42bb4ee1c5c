/*
 * Collects per-tracker counts for one tracker: open, closed and total items, user-related counts,
 * subscribers, schedule counts and hour totals, plus a last-modified time. The counts are nullable
 * and start as null, so an unset count is distinct from a real zero. The hour totals are plain
 * doubles, so 0.0 means either unset or zero. Clone makes a shallow copy, and ToString labels the
 * object by its tracker.
 */
namespace com.ralderia.codebeamer.persistence.dto
{
	using System;

	using BaseDto = com.ralderia.codebeamer.persistence.dto.@base.BaseDto;

	[Serializable]
	public class TrackerStatsDto : BaseDto, ICloneable
	{
		private TrackerDto tracker;
		/// <summary>
		/// Every count here is null until set, so callers must check for null before doing
		/// arithmetic.
		/// </summary>
		private int? openItems = null, openTasks = null, openBugs = null, allItems= null, closedTasks= null, closedBugs= null, submittedByUser= null, assignedToUser= null;
		private bool subscribedByUser;
		private int? subscribers = null;
		private DateTime? modifiedAt = null;
		private int? delayedItems = null, overDueItems= null, plannedItems= null;
		/// <summary>
		/// Plain doubles default to 0.0, unlike the nullable counts around them.
		/// </summary>
		private double overTimeHours, spentHours, estimatedHours;
		private int? overTimeItems = null;

		/// <returns> shallow copied object </returns>
		public virtual object Clone()
		{
			try
			{
				// A shallow copy: the tracker object is shared between the original and the copy.
				return base.MemberwiseClone();
			}
			catch (Exception)
			{
				// If copying throws, the same instance is returned, so a caller may get back the
				// original object rather than a copy.
				return this;
			}
		}

		public virtual TrackerDto Tracker
		{
			get
			{
				return tracker;
			}
			set
			{
				this.tracker = value;
			}
		}


		public virtual int? OpenItems
		{
			get
			{
				return openItems;
			}
			set
			{
				this.openItems = value;
			}
		}


		public virtual int? OpenTasks
		{
			get
			{
				return openTasks;
			}
			set
			{
				this.openTasks = value;
			}
		}


		public virtual int? OpenBugs
		{
			get
			{
				return openBugs;
			}
			set
			{
				this.openBugs = value;
			}
		}


		public virtual int? AllItems
		{
			get
			{
				return allItems;
			}
			set
			{
				this.allItems = value;
			}
		}


		public virtual int? ClosedTasks
		{
			get
			{
				return closedTasks;
			}
			set
			{
				this.closedTasks = value;
			}
		}


		public virtual int? ClosedBugs
		{
			get
			{
				return closedBugs;
			}
			set
			{
				this.closedBugs = value;
			}
		}


		public virtual int? SubmittedByUser
		{
			get
			{
				return submittedByUser;
			}
			set
			{
				this.submittedByUser = value;
			}
		}


		public virtual int? AssignedToUser
		{
			get
			{
				return assignedToUser;
			}
			set
			{
				this.assignedToUser = value;
			}
		}


		public virtual bool SubscribedByUser
		{
			get
			{
				return subscribedByUser;
			}
			set
			{
				this.subscribedByUser = value;
			}
		}


		public virtual int? Subscribers
		{
			get
			{
				return subscribers;
			}
			set
			{
				this.subscribers = value;
			}
		}


		public virtual DateTime? ModifiedAt
		{
			get
			{
				return modifiedAt;
			}
			set
			{
				this.modifiedAt = value;
			}
		}

		public virtual int? DelayedItems
		{
			get
			{
				return delayedItems;
			}
			set
			{
				this.delayedItems = value;
			}
		}

		public virtual int? OverDueItems
		{
			get
			{
				return overDueItems;
			}
			set
			{
				this.overDueItems = value;
			}
		}

		public virtual int? PlannedItems
		{
			get
			{
				return plannedItems;
			}
			set
			{
				this.plannedItems = value;
			}
		}

		public virtual double OverTimeHours
		{
			get
			{
				return overTimeHours;
			}
			set
			{
				this.overTimeHours = value;
			}
		}

		public virtual int? OverTimeItems
		{
			get
			{
				return overTimeItems;
			}
			set
			{
				this.overTimeItems = value;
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
				this.spentHours = value;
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
				this.estimatedHours = value;
			}
		}

		public override string ToString()
		{
			// Appends " stats" to the tracker's own text. A null tracker yields just " stats".
			return tracker + " stats";
		}
	}
}
