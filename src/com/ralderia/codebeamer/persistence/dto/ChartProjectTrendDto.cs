/*
 * Holds one datapoint of a project trend chart: a nullable date plus seven 64-bit counters for
 * users, artifacts (total, downloaded, new, edited) and builds (successful, failed). Each property
 * is a plain read/write wrapper over its field with no validation or derived values. Callers fill
 * an instance field by field, and readers take the values back unchanged. Counters start at zero
 * and the date starts at null until they are set.
 */
using System;

namespace com.ralderia.codebeamer.persistence.dto {

    /// <summary>
    /// DTO Object representing the Trend Statistics selection criteria.
    /// </summary>
    [Serializable]
    public class ChartProjectTrendDto : com.ralderia.codebeamer.persistence.dto.@base.BaseDto {

        /// <summary>
        /// Null until set, so a fresh datapoint has no date and readers must check HasValue before
        /// taking Value.
        /// </summary>
        private DateTime? date = null;
        /// <summary>
        /// Int64 counters start at zero, so a point where nothing was recorded reads as zero rather
        /// than as missing.
        /// </summary>
        private Int64 users;
        private Int64 artifacts;
        private Int64 downloadedArtifacts;
        private Int64 newArtifacts;
        private Int64 editedArtifacts;
        private Int64 successfulBuilds;
        private Int64 failedBuilds;

        /// <summary>
        /// Return the date of this datapoint (time part is hh:mm:ss.ms is always 0).
        /// </summary>     
        public virtual DateTime? Date {
            get {
                return date;
            }
            // The value is stored unchanged, so the caller must pass a date whose time of day is
            // already zero to keep the rule stated above.
            set {
                date = value;
            }
        }

        public virtual Int64 Users {
            get {
                return users;
            }
            set {
                users = value;
            }
        }

        public virtual Int64 Artifacts {
            get {
                return artifacts;
            }
            set {
                artifacts = value;
            }
        }

        public virtual Int64 DownloadedArtifacts {
            get {
                return downloadedArtifacts;
            }
            set {
                downloadedArtifacts = value;
            }
        }

        public virtual Int64 NewArtifacts {
            get {
                return newArtifacts;
            }
            set {
                newArtifacts = value;
            }
        }

        public virtual Int64 EditedArtifacts {
            get {
                return editedArtifacts;
            }
            set {
                editedArtifacts = value;
            }
        }

        public virtual Int64 SuccessfulBuilds {
            get {
                return successfulBuilds;
            }
            set {
                successfulBuilds = value;
            }
        }

        public virtual Int64 FailedBuilds {
            get {
                return failedBuilds;
            }
            set {
                failedBuilds = value;
            }
        }
    }
}
