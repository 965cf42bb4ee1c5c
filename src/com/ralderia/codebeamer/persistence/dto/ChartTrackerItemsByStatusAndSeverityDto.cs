using System;
using System.Collections;

namespace com.ralderia.codebeamer.persistence.dto {

    /// <summary>
    /// DTO Object representing a Tracker Statistic Chart datapoint
    /// </summary>
    [Serializable]
    public class ChartTrackerItemsByStatusAndSeverityDto : com.ralderia.codebeamer.persistence.dto.@base.BaseDto {

        /// <summary>
        /// Null means the row holds the total count over all severities.
        /// </summary>
        private TrackerChoiceOptionDto severity;
        private long offset;
        /// <summary>
        /// Total is stored separately and is never worked out from StatusCounts here, so the two
        /// can disagree.
        /// </summary>
        private long total;
        /// <summary>
        /// The dictionary is not typed; its keys and values come from the server. The reference is
        /// shared and not copied.
        /// </summary>
        private IDictionary statusCounts;

        /// <summary>
        /// the severity choice option object. May be NULL if the number represents the total issue count.
        /// </summary>
        public virtual  TrackerChoiceOptionDto Severity {
            get {
                return severity;
            }
            set {
                severity = value;
            }
        }

        public virtual  long Offset {
            get {
                return offset;
            }
            set {
                offset = value;
            }
        }

        /// <summary>
        /// Total of the sum of all status counts.
        /// </summary>
        public virtual  long Total {
            get {
                return total;
            }
            set {
                total = value;
            }
        }


        public virtual  IDictionary StatusCounts {
            get {
                return statusCounts;
            }
            set {
                statusCounts = value;
            }
        }
    }
}
