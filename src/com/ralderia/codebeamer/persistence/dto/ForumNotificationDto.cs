using System;

namespace com.ralderia.codebeamer.persistence.dto {

    /// <summary>
    /// DTO Object representing a Forum notification
    /// </summary>
    [Serializable]
    public class ForumNotificationDto : com.ralderia.codebeamer.persistence.dto.@base.BaseDto {
        /// <summary>
        /// The subscription points either at a single user or at a role.
        /// </summary>
        private ForumDto forum;
        private UserDto user;
        private RoleDto role;

        /// <summary>
        /// Shows whether this subscriber has already been told.
        /// </summary>
        private bool notified;

        public virtual ForumDto Forum {
            get {
                return forum;
            }
            set {
                this.forum = value;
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

        public virtual RoleDto Role {
            get {
                return role;
            }
            set {
                this.role = value;
            }
        }

        /// <summary>
        /// Has this subscription recipient been notified about the issue being put in this state
        /// </summary>
        public virtual bool Notified {
            get {
                return notified;
            }
            set {
                this.notified = value;
            }
        }
    }
}
