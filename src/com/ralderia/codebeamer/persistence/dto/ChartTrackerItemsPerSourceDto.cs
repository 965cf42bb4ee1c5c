using System;

namespace com.ralderia.codebeamer.persistence.dto {

    /// <summary>
    /// DTO Object representing information about the ratio between issues and their sources for a given period.
    /// </summary>
    [Serializable]
    public class ChartTrackerItemsPerSourceDto : com.ralderia.codebeamer.persistence.dto.@base.BaseDto {

        /// <summary>
        /// Date of the period this ratio belongs to; null until set.
        /// </summary>
        private DateTime? date = null;
        /// <summary>
        /// Defaults to 0.0, so an unset ratio looks the same as a real zero.
        /// </summary>
        private double issuePerSourceRatio;

        public virtual  DateTime? Date {
            get {
                return date;
            }
            set {
                date = value;
            }
        }

        /// <summary>
        /// the ratio between issues and their sources for a given period
        /// </summary>
        public virtual  double IssuePerSourceRatio {
            get {
                return issuePerSourceRatio;
            }
            set {
                issuePerSourceRatio = value;
            }
        }
    }
}
