/*
 * Carries per-project build figures for builds, successful and failed, each nullable and null
 * until set, plus the project they belong to.
 */
using System;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto {
    [Serializable]
    public class BuildStatsDto : ProjectAwareDto {
        private ProjectDto project;

        /// <summary>
        /// Set independently of the successful and failed counts; nothing here checks the three
        /// against each other.
        /// </summary>
        private int? builds;

        private int? successful;

        private int? failed;

        public virtual int? Builds {
            get {
                return builds;
            }
            set {
                this.builds = value;
            }
        }

        public virtual int? Successful {
            get {
                return successful;
            }
            set {
                this.successful = value;
            }
        }

        public virtual int? Failed {
            get {
                return failed;
            }
            set {
                this.failed = value;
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
