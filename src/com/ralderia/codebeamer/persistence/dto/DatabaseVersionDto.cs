/*
 * Represents a database schema version as a major and a minor string, both trimmed and never null.
 * Its text form is the two joined together, and both equality and hashing go through that text.
 * The text is cached in a non-serialized field that either setter clears.
 */
using System;
using org.apache.commons.lang;

namespace com.ralderia.codebeamer.persistence.dto {

    [Serializable]
    public class DatabaseVersionDto : com.ralderia.codebeamer.persistence.dto.@base.BaseDto {
        private string major = "";

        [NonSerialized]
        private string version;

        public DatabaseVersionDto() {
        }

        /// <summary>
        /// Goes through the properties so both values are trimmed.
        /// </summary>
        public DatabaseVersionDto(string major, string minor) {
            this.Major = major;
            this.Minor = minor;
        }

        public virtual string Major {
            get {
                return major;
            }
            set {
                // Null becomes the empty string and surrounding spaces are removed, e.g. " 5 "
                // becomes "5".
                this.major = org.apache.commons.lang.StringUtils.trimToEmpty(value);
                this.version = null;
            }
        }

        private string minor = "";

        public virtual string Minor {
            get {
                return minor;
            }
            set {
                this.minor = org.apache.commons.lang.StringUtils.trimToEmpty(value);
                this.version = null;
            }
        }

        public override bool Equals(object obj) {
            if (obj == this) {
                return true;
            } else if (obj != null) {
                // Compares text forms, so any object whose ToString matches counts as equal, not
                // only other DatabaseVersionDto instances.
                return com.ralderia.codebeamer.persistence.dto.@base.NamedDto.compareString(this.ToString(), obj.ToString()) == 0;
            } else {
                return false;
            }
        }

        public override int GetHashCode() {
            return this.ToString() != null ? this.ToString().GetHashCode() : 0;
        }

        public override string ToString() {
            if (this.version == null) {
                // Example: major "5" and minor "12" give "512". The text stays cached until a
                // setter clears it, and after deserialization it is rebuilt on first use.
                this.version = this.major != null ? (this.minor != null ? this.major + this.minor : this.major) : this.minor;
            }

            return this.version;
        }
    }
}
