/*
 * Carries a list of history events together with an optional task id as a serializable, cloneable
 * object. Both values are plain get/set slots with no checks, so either may be null.
 */
using System;
using System.Collections;

using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto
{
	[Serializable]
	public class TrackerItemHistoryEventListDto : ICloneable, BaseDto
	{
	    private IList eventList = null;
	    private int? taskId = null;
	    
        public virtual IList EventList
        {
            get { return eventList; }
            set { eventList = value; }
        }

        public virtual int? TaskId
        {
            get { return taskId; }
            set { taskId = value; }
        }

        /// <summary>
        /// A member-wise copy, sharing the event list.
        /// </summary>
        public virtual Object Clone()
        {
            return MemberwiseClone();
        }
    }
}
