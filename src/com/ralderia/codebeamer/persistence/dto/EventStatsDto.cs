/*
 * Records one statistics entry for an event: the user, the date, an optional count, a time value
 * and the host name. ToString identifies the entry by user and date.
 */
using System;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto {
    [Serializable]
    public class EventStatsDto : BaseDto {
        private UserDto user;

        private DateTime? date;

        private int? count = null;

        /// <summary>
        /// Plain long starting at 0, unlike the nullable count.
        /// </summary>
        private Int64 time = 0;

        private String hostName;


        public virtual UserDto User {
            get {
                return user;
            }
            set {
                this.user = value;
            }
        }

        public virtual int? Count {
            get {
                return count;
            }
            set {
                this.count = value;
            }
        }

        public virtual DateTime? Date {
            get {
                return date;
            }
            set {
                this.date = value;
            }
        }

        public virtual Int64 Time {
            get {
                return time;
            }
            set {
                this.time = value;
            }
        }

        public virtual String HostName {
            get {
                return hostName;
            }
            set {
                this.hostName = value;
            }
        }

        /// <summary>
        /// Returns null when no user is set, whatever the date is.
        /// </summary>
        public override string ToString() {
            // A set user with no date gives an empty date; "r" gives the RFC 1123 form.
            return user == null ? null : user.ToString() + ";" + (date != null ? date.Value.ToString("r") : null);
        }
    }
}
