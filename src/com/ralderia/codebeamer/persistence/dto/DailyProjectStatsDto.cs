/*
 * Holds one day's activity figures for one project: members, artifact totals with read, added and
 * updated counts, builds with their outcomes, forum posts and source commits. Every figure is
 * nullable and stays null until set, and the day is given by Date, which also starts null.
 */
using System;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto {

    [Serializable]
    public class DailyProjectStatsDto : ProjectAwareDto {
        private System.DateTime? date = null;

        public virtual System.DateTime? Date {
            get {
                return date;
            }
            set {
                this.date = value;
            }
        }

        private ProjectDto project;

        private int? members;

        /// <summary>
        /// Artifact total for the project, beside the day's read, added and updated counts.
        /// </summary>
        private int? artifacts;

        private int? readArtifacts;

        private int? addedArtifacts;

        private int? updatedArtifacts;

        /// <summary>
        /// Build total beside the successful and failed counts; the three are set independently and
        /// are not checked against each other.
        /// </summary>
        private int? builds;

        private int? successfulBuilds;

        private int? failedfulBuilds;

        private int? forumPosts;

        private int? sourceCodeCommits;

        public virtual int? Members {
            get {
                return members;
            }
            set {
                this.members = value;
            }
        }

        public virtual int? Artifacts {
            get {
                return artifacts;
            }
            set {
                this.artifacts = value;
            }
        }

        public virtual int? ReadArtifacts {
            get {
                return readArtifacts;
            }
            set {
                this.readArtifacts = value;
            }
        }

        public virtual int? AddedArtifacts {
            get {
                return addedArtifacts;
            }
            set {
                this.addedArtifacts = value;
            }
        }

        public virtual int? UpdatedArtifacts {
            get {
                return updatedArtifacts;
            }
            set {
                this.updatedArtifacts = value;
            }
        }

        public virtual int? Builds {
            get {
                return builds;
            }
            set {
                this.builds = value;
            }
        }

        public virtual int? SuccessfulBuilds {
            get {
                return successfulBuilds;
            }
            set {
                this.successfulBuilds = value;
            }
        }

        public virtual int? FailedfulBuilds {
            get {
                return failedfulBuilds;
            }
            set {
                this.failedfulBuilds = value;
            }
        }

        public virtual int? ForumPosts {
            get {
                return forumPosts;
            }
            set {
                this.forumPosts = value;
            }
        }

        public virtual int? SourceCodeCommits {
            get {
                return sourceCodeCommits;
            }
            set {
                this.sourceCodeCommits = value;
            }
        }

        /// <summary>
        /// Project link required by ProjectAwareDto, kept as a plain stored reference.
        /// </summary>
        public virtual ProjectDto getProject() {
            return project;
        }

        public virtual void setProject(ProjectDto project) {
            this.project = project;
        }
    }
}
