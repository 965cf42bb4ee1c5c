using System;

namespace com.ralderia.codebeamer.persistence.dto {

    /// <summary>
    /// Saves the approver responsible for one particular approval step in the workflow. [table=ArtifactApprover]
    /// </summary>
    [Serializable]
    public class ArtifactApproverDto : com.ralderia.codebeamer.persistence.dto.@base.IdentifiableDto {

        private ArtifactApprovalStepDto step;
        private RoleDto approverRole;
        /// <summary>
        /// Holds a user or a role. When both are set, UserApprover still reports true.
        /// </summary>
        private UserDto approverUser;

        /// <summary>
        /// Getter of the step of this approver;
        /// </summary>
        /// <returns>Approval step to which this approver refers</returns>
        public virtual ArtifactApprovalStepDto Step {
            get {
                return step;
            }
            set {
                step = value;
            }
        }

        /// <summary>
        /// If the approver is a role this is the role of the approver.
        /// </summary>
        /// <returns>Getter for the approverRole property</returns>
        public virtual RoleDto ApproverRole {
            get {
                return approverRole;
            }
            set {
                approverRole = value;
            }
        }


        /// <summary>
        /// If the approver is a user this is the user of the approver.
        /// </summary>
        /// <returns>getter for the approverUser</returns>
        public virtual UserDto ApproverUser {
            get {
                return approverUser;
            }
            set {
                approverUser = value;
            }
        }

        /// <summary>
        /// Returns whether this approver is user
        /// </summary>
        /// <returns>Indicates whether this approver is user or group</returns>
        public virtual bool UserApprover {
            get {
                // Decided by the user alone. A role-only approver gives false.
                return (approverUser != null);
            }
        }

        public ArtifactApproverDto() : base() {
        }

        /// <summary>
        /// The parameters come as user then role, which is the opposite of the order of the fields.
        /// </summary>
        public ArtifactApproverDto(ArtifactApprovalStepDto step, UserDto approverUser, RoleDto approverRole) {
            this.step = step;
            this.approverUser = approverUser;
            this.approverRole = approverRole;
        }

        public override String ToString() {
            return "ArtifactApproverDto[user=" + approverUser + ", role= " + approverRole + ", step=" + step + "]";
        }
    }
}
