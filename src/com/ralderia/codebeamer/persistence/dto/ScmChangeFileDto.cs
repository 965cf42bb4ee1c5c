/*
 * Describes one file touched by an SCM change set: its old and new revision, location, copy
 * source, action, kind and whether it has been indexed. The path setters normalise what they are
 * given, and Path rebuilds one slash-separated path from DirName and FileName. Equality and
 * ordering look at Path alone, so two entries for the same file at different revisions are equal;
 * the hash goes through HashCodeBuilder with Path and both revisions.
 */
using System;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto {
    [Serializable]
    public class ScmChangeFileDto : IndexableDto, BaseDto, IComparable {
        private ScmChangeSetDto scmChangeSet;
        private string oldRevision;
        private string newRevision;
        private string dirName;
        private string fileName;
        private string kind;

        private string copyPath;
        private string copyRevision;
        private string action;
        private bool indexed;

        public virtual ScmChangeSetDto ScmChangeSet {
            get { return scmChangeSet; }
            set { scmChangeSet = value; }
        }

        public virtual string OldRevision {
            get { return oldRevision; }
            set { oldRevision = value; }
        }

        public virtual string NewRevision {
            get { return newRevision; }
            set { newRevision = value; }
        }

        public virtual string DirName {
            get { return dirName; }
            set {
                if (value != null) {
                    // Backslashes become slashes first, so "\src\main" ends up as "src/main" once
                    // the leading slash is stripped; a null value passes through as null.
                    value = value.Replace('\\', '/');
                }
                // stripStart removes the prefix once only, so "//src" is stored as "/src".
                dirName = org.apache.commons.lang.StringUtils.stripStart(value, "/");
            }
        }

        public virtual string CopyPath {
            get { return copyPath; }
            set {
                // Unlike DirName, backslashes are kept as they are here.
                copyPath = org.apache.commons.lang.StringUtils.stripStart(value, "/");
            }
        }

        public virtual string CopyRevision {
            get { return copyRevision; }
            set { copyRevision = value; }
        }

        public virtual string FileName {
            get { return fileName; }
            set {
                fileName = org.apache.commons.lang.StringUtils.stripStart(value, "/");
            }
        }

        public virtual string Kind {
            get { return kind; }
            set { kind = value; }
        }

        public virtual string Action {
            get { return action; }
            set { action = value; }
        }

        public virtual string Path {
            get {
                // Blank parts are skipped: dir "src/main" and file "A.java" give
                // "src/main/A.java", a blank dir gives just "A.java", and both blank give "".
                return (org.apache.commons.lang.StringUtils.isNotBlank(DirName) ? DirName + "/" : "") +
                       (org.apache.commons.lang.StringUtils.isNotBlank(FileName) ? FileName : "");
            }
        }

        public virtual bool isIndexed() {
            return indexed;
        }

        public virtual void setIndexed(bool indexed) {
            this.indexed = indexed;
        }

        public override bool Equals(object obj) {
            if (obj == this) {
                return true;
            }

            if (!(obj is ScmChangeFileDto)) {
                return false;
            }

            // Path is built by concatenation and is never null, so Equals can be called on it
            // directly.
            return Path.Equals(((ScmChangeFileDto)obj).Path);
        }

        public override int GetHashCode() {
            return new org.apache.commons.lang.builder.HashCodeBuilder(65, 87)
                .appendSuper(91)
                .append(Path)
                .append(OldRevision)
                .append(NewRevision)
                .toHashCode();
        }

        public virtual int CompareTo(Object obj) {
            // Ordinal comparison orders by character code, so "B.java" sorts before "a.java"; an
            // argument that is not a ScmChangeFileDto fails the cast.
            return String.CompareOrdinal(Path, ((ScmChangeFileDto)obj).Path);
        }

        public override string ToString() {
            return Path + " " + Action + " " + oldRevision + " -> " + newRevision;
        }
    }
}
