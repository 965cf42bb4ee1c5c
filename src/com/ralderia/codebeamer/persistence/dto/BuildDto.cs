/*
 * Describes a project's build definition: build file, targets, properties, class path, schedule
 * settings, notification forum ids, creator and last log. It also derives values for display,
 * namely UrlLink, InterwikiLink and IconUrl. A post-commit flag is computed from three settings.
 * CompareTo orders builds by project and then by name. Equality and hashing are handed to
 * inherited static helpers.
 */
namespace com.ralderia.codebeamer.persistence.dto {
using System;
using com.ralderia.codebeamer.persistence.dto.@base;

/**
 * Class BuildDto
 */
[System.Serializable]
public class BuildDto : DescribeableDto, ProjectAwareDto, ReferableDto, IndexableDto, BaseDto {
        /// <summary>
        /// Prefix used by InterwikiLink, so a build with id 42 renders as "[BUILD:42]".
        /// </summary>
        public const string INTERWIKI_LINK_TYPE = "BUILD";
        public const string RUN_BUILD_NIGHTLY = "Y";
        public const string RUN_BUILD_WITH_TIMER = "N";

        private ProjectDto project;
        private bool synchronization;
        private string serverRun;
        /// <summary>
        /// Must be true for PostCommit to report true, together with buildAfterCommit and a
        /// positive delay.
        /// </summary>
        private bool status;
        private string buildFileName;
        private Nullable<int> level;
        private string targets;
        private string properties;
        private string classPath;
        private bool runStats;
        private long buildInterval;
        private bool buildAfterCommit;
        /// <summary>
        /// Null or a value of zero or less makes PostCommit false even when buildAfterCommit is
        /// set.
        /// </summary>
        private Nullable<int> delayAfterCommit;
        /// <summary>
        /// Both timestamps stay null until a caller assigns them.
        /// </summary>
        private Nullable<DateTime> createdAt = null;
        private Nullable<DateTime> nextFireTime = null;
        private Nullable<int> successNotificationForumId;
        private Nullable<int> failureNotificationForumId;
        private UserDto createdBy;
        private bool indexed;
        /// <summary>
        /// Reference to the most recent log object, kept as given with no copy.
        /// </summary>
        private BuildLogDto lastLog;

        public virtual bool Synchronization
        {
            get { return synchronization; }
            set { synchronization = value; }
        }

        public virtual string ServerRun {
            get {
                return this.serverRun;
            }
            set {
                this.serverRun = value;
            }
        }

        public virtual bool Status {
            get {
                return this.status;
            }
            set {
                this.status = value;
            }
        }

        public virtual string BuildFileName {
            get {
                return this.buildFileName;
            }
            set {
                this.buildFileName = value;
            }
        }

        public virtual Nullable<int> Level {
            get {
                return this.level;
            }
            set {
                this.level = value;
            }
        }

        public virtual string Targets {
            get {
                return this.targets;
            }
            set {
                this.targets = value;
            }
        }

        public virtual string Properties {
            get {
                return this.properties;
            }
            set {
                this.properties = value;
            }
        }

        public virtual string ClassPath {
            get {
                return this.classPath;
            }
            set {
                this.classPath = value;
            }
        }

        public virtual bool RunStats {
            get {
                return this.runStats;
            }
            set {
                this.runStats = value;
            }
        }

        public virtual long BuildInterval {
            get {
                return this.buildInterval;
            }
            set {
                this.buildInterval = value;
            }
        }

        public virtual bool BuildAfterCommit {
            get {
                return this.buildAfterCommit;
            }
            set {
                this.buildAfterCommit = value;
            }
        }

        public virtual Nullable<int> DelayAfterCommit {
            get {
                return this.delayAfterCommit;
            }
            set {
                this.delayAfterCommit = value;
            }
        }

        public virtual Nullable<int> SuccessNotificationForumId {
            get {
                return this.successNotificationForumId;
            }
            set {
                this.successNotificationForumId = value;
            }
        }

        public virtual Nullable<int> FailureNotificationForumId {
            get {
                return this.failureNotificationForumId;
            }
            set {
                this.failureNotificationForumId = value;
            }
        }

        public virtual UserDto CreatedBy {
            get {
                return this.createdBy;
            }
            set {
                this.createdBy = value;
            }
        }

        public virtual DateTime? CreatedAt {
            get {
                return this.createdAt;
            }
            set {
                this.createdAt = value;
            }
        }

        public virtual BuildLogDto LastLog {
            get {
                return this.lastLog;
            }
            set {
                this.lastLog = value;
            }
        }

        public virtual DateTime? NextFireTime {
            get {
                return this.nextFireTime;
            }
            set {
                this.nextFireTime = value;
            }
        }

        /// <summary>
        /// True only when all four conditions hold. For example, status true, buildAfterCommit true
        /// and delayAfterCommit 0 gives false, while a delay of 5 gives true.
        /// </summary>
        public virtual bool PostCommit {
            get {
                return this.status && this.buildAfterCommit &&
                    this.delayAfterCommit != null &&
                    this.delayAfterCommit > 0;
            }
        }

        /// <summary>
        /// Returns the build name, which is the value CompareTo compares against other referable
        /// objects.
        /// </summary>
        public virtual string ShortDescription {
            get {
                return getName();
            }
        }

        public virtual string UrlLink {
            get {
                // Appends the id to a fixed path; a null id adds nothing, because C# concatenation
                // renders null as empty.
                return "/proj/build/customize.do?build_id=" + getId();
            }
        }

        /// <summary>
        /// For id 7 this renders "[BUILD:7]".
        /// </summary>
        public virtual string InterwikiLink {
            get {
                return "[" + INTERWIKI_LINK_TYPE + ":" + getId() + "]";
            }
        }

        public virtual string IconUrl {
            get {
                return "/images/entity/build.gif";
            }
        }

        /// <summary>
        /// The project is the first sort key in CompareTo.
        /// </summary>
        public virtual ProjectDto getProject() {
            return project;
        }

        public virtual void setProject(ProjectDto project) {
            this.project = project;
        }

        /// <summary>
        /// Plain flag, stored and returned as set.
        /// </summary>
        public virtual bool isIndexed() {
            return indexed;
        }

        public virtual void setIndexed(bool indexed) {
            this.indexed = indexed;
        }

        public override bool Equals(object obj) {
            // A reference match is equal at once. Another BuildDto is judged by the inherited
            // equals helper. Any other type, including null, is unequal.
            if (this == obj) {
                return true;
            } else if (obj is BuildDto) {
                BuildDto other = (BuildDto)obj;
                return equals(this, other);
            } else {
                return false;
            }
        }

        public override int CompareTo(object obj) {
            int result = -1;
            if (obj == this) {
                result = 0;
            } else if (obj is BuildDto) {
                BuildDto other = (BuildDto)obj;
                // The project comparison decides first. Names break ties only when the projects
                // compare equal, so builds of different projects are ordered by project whatever
                // their names.
                if ((result = compare(getProject(), other.getProject())) == 0) {
                    result = compareNames(this, other);
                }
            } else if (obj is ReferableDto) {
                ReferableDto other = (ReferableDto)obj;
                // A non-build referable is compared by short description, ignoring case; for this
                // build that is its name.
                result = compareStringIgnoreCase(ShortDescription, other.ShortDescription);
            } else {
                // Any other object falls back to the base class ordering.
                result = base.CompareTo(obj);
            }

            return result;
        }

        /// <summary>
        /// Hashes by id, consistent with the inherited Equals rules.
        /// </summary>
        public override int GetHashCode(){
            return IdentifiableDto.hashCode(this);
        }

}

}
