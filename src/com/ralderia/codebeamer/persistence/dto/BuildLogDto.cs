using System;

namespace com.ralderia.codebeamer.persistence.dto {
    /// <summary>
    /// CruiseControl build log.
    /// </summary>
    [Serializable]
    public class BuildLogDto : com.ralderia.codebeamer.persistence.dto.@base.IdentifiableDto, com.ralderia.codebeamer.persistence.dto.@base.ReferableDto, com.ralderia.codebeamer.persistence.dto.@base.BaseDto {

        /// <summary>
        /// interwiki link type for views
        /// </summary>
        public const String INTERWIKI_LINK_TYPE = "BUILDLOG";

        /// <summary>
        /// The build on which this message is emitted.
        /// </summary>
        private BuildDto build;

        /// <summary>
        /// The user who started this build, if any.
        /// </summary>
        private UserDto startedByUser;

        /// <summary>
        /// Start date of the build run; null when not known, and ToString then prints nothing
        /// before the colon.
        /// </summary>
        private DateTime? startDate = null;

        /// <summary>
        /// Date on which this message is ended.
        /// </summary>
        private DateTime? endDate = null;

        /// <summary>
        /// Associated Exit Code if any
        /// </summary>
        private String status;

        /// <summary>
        /// Standard error output.
        /// </summary>
        private String stdErr;

        /// <summary>
        /// Standard output.
        /// </summary>
        private String stdOut;

        public virtual BuildDto Build {
            get {
                return build;
            }
            set {
                build = value;
            }
        }

        public virtual UserDto StartedByUser {
            get {
                return startedByUser;
            }
            set {
                startedByUser = value;
            }
        }

        public virtual DateTime? StartDate {
            get {
                return startDate;
            }
            set {
                startDate = value;
            }
        }

        public virtual DateTime? EndDate {
            get {
                return endDate;
            }
            set {
                endDate = value;
            }
        }

        public virtual String Status {
            get {
                return status;
            }
            set {
                status = value;
            }
        }

        public virtual String StdErr {
            get {
                return stdErr;
            }
            set {
                stdErr = value;
            }
        }

        public virtual String StdOut {
            get {
                return stdOut;
            }
            set {
                stdOut = value;
            }
        }

        /*
         * Derived properties.
         */

        /**
         * Represents an object in textual format if the default renderer cannot (or should not) be used.
         */
        public virtual String ShortDescription {
            get {
                // Throws if Build is null, because the name is read without a check. Example:
                // build "nightly" with id 42 gives "nightly#42".
                return Build.getName() + "#" + getId();
            }
        }

        public virtual String UrlLink {
            get {
                // The log id goes straight into the query string; a null id yields "log_id=" with
                // no value.
                return "/proj/build/showMessages.do?log_id=" + getId();
            }
        }

        public virtual String InterwikiLink {
            get {
                // Example: id 42 gives "[BUILDLOG:42]".
                return "[" + INTERWIKI_LINK_TYPE + ":" + getId() + "]";
            }
        }

        public virtual String IconUrl {
            get {
                return "/images/entity/buildlog.gif";
            }
        }

        public override String ToString() {
            // The "r" format gives an RFC 1123 style date; a null start date leaves the slot
            // empty, e.g. "[42] : 0".
            return "[" + getId() + "] " + (startDate.HasValue ? startDate.Value.ToString("r") : null) + ": " + status;
        }
    }
}
