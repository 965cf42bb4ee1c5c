using System;

using com.ralderia.codebeamer.persistence.dto.@base;
namespace com.ralderia.codebeamer.persistence.dto
{
	
	/// <summary>
	/// One bar of a Gantt chart, tied to a tracker item. The dates may be null, and the hour and
	/// percentage values start at zero.
	/// </summary>
	[System.Serializable]
	public class ChartGanttActivityDto:BaseDto
	{
		private TrackerItemDto trackerItem;
		/// <summary>
		/// The dates are nullable so that an activity with no start or end date can be told apart
		/// from one with a real date.
		/// </summary>
		private System.Nullable<System.DateTime> startDate = null;
		private System.Nullable<System.DateTime> endDate = null;
		/// <summary>
		/// Zero is the default whenever no hours have been set. This class does not compute the
		/// percentage from the hours and does not limit its range.
		/// </summary>
		private double spentHours = 0;
		private double estimatedHours = 0;
		private double percentage = 0;
		
		/// <summary> Returns the trackerItem.</summary>
		/// <returns> the trackerItem.
		/// </returns>
		/// <summary> Sets the new trackerItem.</summary>
		/// <param name="trackerItem">the trackerItem to set.
		/// </param>
		public virtual TrackerItemDto TrackerItem
		{
			get
			{
				return trackerItem;
			}
			
			set
			{
				trackerItem = value;
			}
			
		}
		/// <summary> Returns the startDate.</summary>
		/// <returns> the startDate.
		/// </returns>
		/// <summary> Sets the new startDate.</summary>
		/// <param name="startDate">the startDate to set.
		/// </param>
		public virtual System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return startDate;
			}
			
			set
			{
				startDate = value;
			}
			
		}
		/// <summary> Returns the endDate.</summary>
		/// <returns> the endDate.
		/// </returns>
		/// <summary> Sets the new endDate.</summary>
		/// <param name="endDate">the endDate to set.
		/// </param>
		public virtual System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return endDate;
			}
			
			set
			{
				endDate = value;
			}
			
		}
		/// <summary> Returns the spentHours.</summary>
		/// <returns> the spentHours.
		/// </returns>
		/// <summary> Sets the new spentHours.</summary>
		/// <param name="spentHours">the spentHours to set.
		/// </param>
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
		/// <summary> Returns the estimatedHours.</summary>
		/// <returns> the estimatedHours.
		/// </returns>
		/// <summary> Sets the new estimatedHours.</summary>
		/// <param name="estimatedHours">the estimatedHours to set.
		/// </param>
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
		/// <summary> Returns the percentage.</summary>
		/// <returns> the percentage.
		/// </returns>
		/// <summary> Sets the new percentage.</summary>
		/// <param name="percentage">the percentage to set.
		/// </param>
		public virtual double Percentage
		{
			get
			{
				return percentage;
			}
			
			set
			{
				percentage = value;
			}
			
		}
	}
}
