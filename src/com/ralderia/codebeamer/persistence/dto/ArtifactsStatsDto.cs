/*
 * Carries per-project figures for artifacts: a total and read, added and updated counts. Each is
 * nullable and stays null until set, and the figures are tied to a project through the
 * ProjectAwareDto get and set pair.
 */
using System;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto {

    [Serializable]
    public class ArtifactsStatsDto : ProjectAwareDto {
        private ProjectDto project;

        private int? artifacts;

        private int? read;

        private int? added;

        private int? updated;

        public virtual int? Artifacts {
            get {
                return artifacts;
            }
            set {
                this.artifacts = value;
            }
        }

        public virtual int? Read {
            get {
                return read;
            }
            set {
                this.read = value;
            }
        }

        public virtual int? Added {
            get {
                return added;
            }
            set {
                this.added = value;
            }
        }

        public virtual int? Updated {
            get {
                return updated;
            }
            set {
                this.updated = value;
            }
        }

        public virtual ProjectDto getProject() {
            return project;
        }

        public virtual void setProject(ProjectDto project) {
            this.project = project;
        }

        /// <summary>
        /// Uses the project's own text form; with no project the result is just "Stats of ".
        /// </summary>
        public override String ToString() {
            return "Stats of " + getProject();
        }
    }
}
