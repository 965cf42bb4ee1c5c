using System;

namespace com.ralderia.codebeamer.persistence.dto {

    /// <summary>
    /// Workflow containing several sequential steps (approval levels) for approving an artifact. [table=ArtifactApprovalWorkflow]
    /// </summary>
    [Serializable]
    public class ArtifactApprovalWorkflowDto : com.ralderia.codebeamer.persistence.dto.@base.NamedDto, com.ralderia.codebeamer.persistence.dto.@base.ProjectAwareDto, com.ralderia.codebeamer.persistence.dto.@base.BaseDto {

        /// <summary>
        /// Unlike ForumPostDto, the project here is stored directly and can be set.
        /// </summary>
        private ProjectDto project;
        private UserDto createdBy;

        /// <summary>
        /// The one who made this namedDto
        /// </summary>
        /// <returns>a user who made changes to saved namedDto</returns>
        public virtual UserDto CreatedBy {
            get {
                return createdBy;
            }
            set {
                createdBy = value;
            }
        }

        /// <summary>
        /// Null until the server fills it in.
        /// </summary>
        private DateTime? createdAt = null;

        /// <summary>
        /// <code>createdAt</code> property.
        /// </summary>
        /// <returns>the date when this namedDto has been created</returns>
        public virtual DateTime? CreatedAt {
            get {
                return createdAt;
            }
            set {
                createdAt = value;
            }
        }

        public virtual ProjectDto getProject() {
            return project;
        }

        public virtual void setProject(ProjectDto project) {
            this.project = project;
        }
    }
}
