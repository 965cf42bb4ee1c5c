using System;

namespace com.ralderia.codebeamer.persistence.dto {

    /// <summary>
    /// DTO Object representing a User Session Data.
    /// </summary>
    [Serializable]
    public class UserSessionDto : com.ralderia.codebeamer.persistence.dto.@base.IdentifiableDto {

        private UserDto user;
        /// <summary>
        /// A count held next to the session, separate from User.
        /// </summary>
        private Int32? users;

        /// <summary>
        /// user remote session id
        /// </summary>
        private String sessionId;

        /// <summary>
        /// remote host address
        /// </summary>
        private String remoteHost;

        /// <summary>
        /// date/time of login
        /// </summary>
        private DateTime? loginAt = null;

        /// <summary>
        /// null indicates an active session. not null indicates inactive session
        /// </summary>
        private DateTime? logoffAt = null;

        public virtual Int32? Users {
            get {
                return users;
            }
            set {
                users = value;
            }
        }

        /// <summary>
        /// User logged in at
        /// </summary>
        public virtual DateTime? LoginAt {
            get {
                return loginAt;
            }
            set {
                this.loginAt = value;
            }
        }

        /// <summary>
        /// null indicates an active session. not null indicates inactive session Logged off at
        /// </summary>
        public virtual DateTime? LogoffAt {
            // Null means the session is still open.
            get {
                return logoffAt;
            }
            set {
                this.logoffAt = value;
            }
        }

        public virtual String RemoteHost {
            get {
                return remoteHost;
            }
            set {
                this.remoteHost = value;
            }
        }

        /// <summary>
        /// Session ID
        /// </summary>
        public virtual String SessionId {
            get {
                return sessionId;
            }
            set {
                this.sessionId = value;
            }
        }

        public virtual UserDto User {
            get {
                return user;
            }
            set {
                this.user = value;
            }
        }
    }
}
