/*
 * Holds one stored artifact as a serializable transfer object: its type id, parent, scope,
 * project, owner, timestamps, deletion flag and access flags. The type id drives the derived
 * views. File, Directory, WikiNotes, UrlLink, InterwikiLink and IconUrl each branch on it, and
 * CalendarDto overrides several of them. Path and ShortDescription are built lazily from scope and
 * name and cached in non-serialized fields, which the ScopeName setter and setName clear, so scope
 * and name must change only through those members. Artifacts sort by project, scope,
 * directory-before-other type and name, and equality uses id, type id and name.
 */
using System;
using System.Collections;
using com.ralderia.codebeamer.persistence.dto.@base;
using com.ralderia.codebeamer.remoting;
using com.ralderia.codebeamer.servlet.docs;
using org.apache.commons.lang;
using org.apache.commons.lang.builder;

namespace com.ralderia.codebeamer.persistence.dto {

    [Serializable]
    public class ArtifactDto : DescribeableDto, ProjectAwareDto, VersionedReferableDto, IndexableDto, WriteControlledDto {
        /// <summary>
        /// Numeric artifact type compared against the ArtifactType constants; while it is null, isA
        /// answers false for every type.
        /// </summary>
        private int? typeId;

        private ArtifactDto parent;

        /// <summary>
        /// Location the artifact lives under; it is joined with the name to form Path, and it is
        /// changed only through ScopeName so the cached path and description are dropped.
        /// </summary>
        private string scopeName;

        /// <summary>
        /// The meaning of this boolean is that this artifact is indexed by search
        /// </summary>
        private Boolean indexed;

        private ProjectDto project;

        private UserDto owner = null;

        private UserDto lastModifiedBy;

        private System.DateTime? createdAt = null;

        private System.DateTime? lastModifiedAt = null;

        /// <summary>
        /// Marks the artifact as removed; once it is set, Exists is false even when an id is
        /// present.
        /// </summary>
        private Boolean deleted = false;

        private Boolean readable = false;

        /// <summary>
        /// Write access flag, read through isWritable and also returned by CanDelete; false until
        /// set.
        /// </summary>
        private Boolean writable = false;

        /// <summary>
        /// Optional extra data; Version reads its revision and Clone copies it separately.
        /// </summary>
        private ArtifactAdditionalInfoDto additionalInfo;

        /// <summary>
        /// Type prefixes placed inside the brackets of InterwikiLink, e.g. "[DOC:12]".
        /// </summary>
        public const String INTERWIKI_LINK_TYPE_DIR = "DIR";

        public const String INTERWIKI_LINK_TYPE_DOC = "DOC";

        public const String INTERWIKI_LINK_TYPE_NOTE = "NOTE";

        public const String INTERWIKI_LINK_TYPE_REPORT = "REPORT";

        public const String INTERWIKI_LINK_TYPE_NOTES = "NOTES";

        private int? genericReferenceId = null;

        /// <summary>
        /// Subscription value; any non-null value makes Subscribed true.
        /// </summary>
        private int? notification = null;

        public virtual ArtifactDto Parent {
            get {
                return parent;
            }
            set {
                this.parent = value;
            }
        }

        public virtual int? TypeId {
            get {
                return typeId;
            }
            set {
                this.typeId = value;
            }
        }

        /// <summary>
        /// Cache for Path, rebuilt on the next read after the ScopeName setter or setName clears
        /// it. It is not serialized, so a deserialized object starts without it and recomputes it.
        /// </summary>
        [NonSerialized]
        private string path;

        /// <summary>
        /// Cache for ShortDescription, cleared at the same points as path and likewise not
        /// serialized.
        /// </summary>
        [NonSerialized]
        private string desc;

        public virtual string ScopeName {
            get {
                return scopeName;
            }
            set {
                // Clearing both caches here keeps Path and ShortDescription from still showing the
                // old scope.
                scopeName = value;
                path = null;
                desc = null;
            }
        }

        // describes where the artifact lives, e.g. "Foo/bar"
        //           + artifact name => "Folder/document"
        public virtual string Path {
            get {
                // Computed only when the name is not blank. With a blank name the cache stays
                // null, the property returns null and it tries again on the next read. Example:
                // scope "Foo/bar" and name "doc" give "Foo/bar/doc", and a blank scope gives just
                // "doc".
                if (this.path == null && org.apache.commons.lang.StringUtils.isNotBlank(this.getName())) {
                    if (org.apache.commons.lang.StringUtils.isBlank(this.ScopeName)) {
                        path = this.getName();
                    } else {
                        this.path = this.ScopeName + '/' + this.getName();
                    }
                }
                return this.path;
            }
        }

        public virtual string ShortDescription {
            get {
                if (this.desc == null) {
                    // Defaults to the full path, which is itself null when the name is blank; a
                    // null result is not cached and is worked out again on the next read.
                    this.desc = this.Path;
                    String scopeName = this.ScopeName;

                    if (org.apache.commons.lang.StringUtils.isNotBlank(scopeName)) {
                        // A scope that starts with any listed name cuts the description down to
                        // the bare artifact name; the first match ends the search, and the
                        // StartsWith test is case-sensitive.
                        foreach (String documentNameToIgnore in ArtifactConstants.DOCUMENT_NAMES_TO_IGNORE) {
                            if (scopeName.StartsWith(documentNameToIgnore)) {
                                this.desc = this.getName();
                                break;
                            }
                        }
                    }
                }
                return desc;
            }
        }

        public virtual System.DateTime? CreatedAt {
            get {
                return createdAt;
            }
            set {
                this.createdAt = value;
            }
        }

        public virtual UserDto Owner {
            get {
                return owner;
            }
            set {
                this.owner = value;
            }
        }

        public virtual System.DateTime? LastModifiedAt {
            get {
                // Falls back to the creation time while no modification time is set, so an
                // artifact that was never edited reports when it was created.
                return this.lastModifiedAt == null ? this.createdAt : this.lastModifiedAt;
            }
            set {
                this.lastModifiedAt = value;
            }
        }

        public virtual UserDto LastModifiedBy {
            get {
                return lastModifiedBy;
            }
            set {
                this.lastModifiedBy = value;
            }
        }

        public virtual bool Deleted {
            get {
                return deleted;
            }
            set {
                this.deleted = value;
            }
        }

        public virtual bool Exists {
            get {
                // Needs a stored id and no deletion flag, so a new unsaved artifact does not count
                // as existing.
                return this.getId() != null && !this.Deleted;
            }
        }

        public virtual bool Readable {
            get {
                return this.readable;
            }
            set {
                this.readable = value;
            }
        }

        public virtual bool CanDelete {
            get {
                // Deletion permission follows the write flag set through setWritable.
                return this.writable;
            }
        }

        public virtual ArtifactAdditionalInfoDto AdditionalInfo {
            get {
                return additionalInfo;
            }
            set {
                this.additionalInfo = value;
            }
        }

        public virtual string Version {
            get {
                // Null both when there is no additional info and when its revision is blank.
                return this.additionalInfo != null && org.apache.commons.lang.StringUtils.isNotBlank(this.additionalInfo.Revision) ? this.additionalInfo.Revision : null;
            }
        }

        public virtual Boolean File {
            get {
                // A null type id is mapped to -1 so the switch can take it; the listed types
                // answer true.
                switch (this.typeId ?? -1) {
                    case ArtifactType.FILE:
                    case ArtifactType.REPORT:
                    case ArtifactType.PROJECT_WIKIPAGE:
                    case ArtifactType.PROJECT_NAVIGATIONBAR_WIKIPAGE:
                    case ArtifactType.USER_WIKIPAGE:
                    case ArtifactType.TRACKER_WIKIPAGE:
                        return true;
                    default:
                        return false;
                }
            }
        }

        public virtual Boolean Directory {
            get {
                return this.isA(ArtifactType.DIR);
            }
        }

        public virtual Boolean WikiNotes {
            get {
                // Only FILE artifacts whose name ends with ".wki" in any letter case qualify, e.g.
                // "Notes.WKI" is true while "notes.txt" is false.
                return isA(ArtifactType.FILE) && org.apache.commons.lang.StringUtils.isNotBlank(this.getName()) && this.getName().ToLower().EndsWith(".wki");
            }
        }

        public virtual Boolean ApprovalSupported {
            get {
                // Approval is offered for plain FILE-typed artifacts only, not for wiki pages or
                // reports.
                return isA(ArtifactType.FILE);
            }
        }

        public virtual int? Notification {
            get {
                return notification;
            }
            set {
                this.notification = value;
            }
        }

        public virtual Boolean Subscribed {
            get {
                return this.notification != null;
            }
        }

        public virtual int? GenericReferenceId {
            get {
                return genericReferenceId;
            }
            set {
                this.genericReferenceId = value;
            }
        }

        public virtual long Age {
            get {
                // Takes the modification time when present, else the creation time; with neither,
                // the result is -1. Example: a change 2.5 seconds ago gives 25,000,000 ticks
                // divided by 10,000 ticks per millisecond, which is 2500.
                System.DateTime? lastModified = this.LastModifiedAt != null ? this.LastModifiedAt : this.CreatedAt;
                // Milliseconds from the last change until now.
                return lastModified != null ? (System.DateTime.Now.Ticks - ((System.DateTime)lastModified).Ticks) / TimeSpan.TicksPerMillisecond : -1;
            }
        }

        public virtual String UrlLink {
            get {
                // Reports open the report executor, directories their listing page, wiki notes the
                // wiki display and every other type the details page; all of them pass the id as
                // doc_id.
                switch (this.typeId ?? -1) {
                    case ArtifactType.REPORT:
                        return "/proj/report/execute.do?doc_id=" + this.getId();
                    case ArtifactType.DIR:
                        return "/proj/doc.do?doc_id=" + this.getId();
                    default:
                        return (this.WikiNotes ? "/proj/doc/displayWikiDocument.do" : "/proj/doc/details.do") + "?doc_id=" + this.getId();
                }
            }
        }

        public virtual String InterwikiLink {
            get {
                String type = null;
                // Maps the type to an interwiki prefix; e.g. a directory with id 12 gives
                // "[DIR:12]" and a .wki file with id 7 gives "[NOTE:7]".
                switch (this.typeId ?? -1) {
                    case ArtifactType.DIR:
                        type = INTERWIKI_LINK_TYPE_DIR;
                        break;
                    case ArtifactType.REPORT:
                        type = INTERWIKI_LINK_TYPE_REPORT;
                        break;
                    default:
                        type = this.WikiNotes ? INTERWIKI_LINK_TYPE_NOTE : INTERWIKI_LINK_TYPE_DOC;
                        break;
                }

                return "[" + type + ":" + this.getId() + "]";
            }
        }

        public virtual String IconUrl {
            get {
                // The icon follows the same type split as UrlLink and InterwikiLink.
                switch (this.typeId ?? -1) {
                    case ArtifactType.DIR:
                        return "/images/entity/directory.gif";
                    case ArtifactType.REPORT:
                        return "/images/entity/report.gif";
                    default:
                        return this.WikiNotes ? "/images/entity/wikinote.gif" : "/images/entity/document.gif";
                }
            }
        }


        public ProjectDto Project {
            get {
                // What getProject() gives, so subclasses that derive the project agree.
                return getProject();
            }
            set {
                this.project = value;
            }
        }

        /// <summary>
        /// Virtual source of the project, read by the Project property and CompareTo; the stored
        /// field is written by the Project setter.
        /// </summary>
        public virtual ProjectDto getProject() {
            return project;
        }

        public virtual void setProject(ProjectDto project) {
            // Goes through the Project property setter, which stores the field.
            Project = project;
        }

        public override void setName(String name) {
            // A new name changes Path and ShortDescription, so both caches are cleared after the
            // base stores the name.
            base.setName(name);
            path = null;
            desc = null;
        }

        public virtual Boolean isIndexed() {
            return this.indexed;
        }

        public virtual void setIndexed(Boolean indexed) {
            this.indexed = indexed;
        }


        /**
           * @see com.ralderia.codebeamer.persistence.dto.base.WriteControlledDto#isWritable()
           */
        public virtual Boolean isWritable() {
            return writable;
        }

        /**
         * @see com.ralderia.codebeamer.persistence.dto.base.WriteControlledDto#setWritable(boolean)
         */
        public virtual void setWritable(Boolean writable) {
            this.writable = writable;
        }


        public virtual Boolean isA(int type) {
            // False whenever the type id is unset, whatever type is asked for.
            int? typeId = this.TypeId;
            return typeId != null && typeId.Value == type;
        }

        public virtual bool isWikiPage() {
            // Counts the four wiki page types plus FILE artifacts whose name ends in .wki.
            return this.isA(ArtifactType.USER_WIKIPAGE) || this.isA(ArtifactType.PROJECT_WIKIPAGE) || this.isA(ArtifactType.PROJECT_NAVIGATIONBAR_WIKIPAGE) || this.isA(ArtifactType.TRACKER_WIKIPAGE) || this.WikiNotes;
        }

        public virtual String getUrlLinkVersioned(String version) {
            // The version argument is not used, so every version gets the same link.
            return this.UrlLink;
        }

        /// <summary>
        /// Example: "[DOC:12]" with version "3" becomes "[DOC:12", then the version delimiter, then
        /// "3]".
        /// </summary>
        public virtual String getInterwikiLinkVersioned(String version) {
            // Every occurrence of the id text in the link gets the version appended, not only the
            // id itself. A null version links to HEAD, the plain link.
            return version == null ? this.InterwikiLink : org.apache.commons.lang.StringUtils.replace(this.InterwikiLink, this.getId().ToString(), this.getId() + ReferableDto_Fields.VERSION_DELIMITER + version);
        }


        public override bool Equals(Object obj) {
            if (obj == this) {
                return true;
            } else if (!(obj is ArtifactDto)) {
                return false;
            } else {
                ArtifactDto artifact = (ArtifactDto)obj;

                // Equal only when id, type id and name all match. Two unsaved artifacts with the
                // same type and name therefore count as equal.
                return new EqualsBuilder().append(this.getId(), artifact.getId()).
                    append(this.typeId, artifact.TypeId).append(this.getName(), artifact.getName()).isEquals();
            }
        }

        public override int GetHashCode() {
            // Hashes the type id with a fixed base value. Equals also compares the type id, so
            // equal artifacts share a hash.
            return new HashCodeBuilder(61, 83)
                    .appendSuper(47).append(typeId).toHashCode();
        }

        public override Object Clone() {
            ArtifactDto copy = (ArtifactDto)base.Clone();

            // Gives the copy its own clone of the additional info when one is set, in place of the
            // original's object.
            if (this.additionalInfo != null) {
                copy.additionalInfo = (ArtifactAdditionalInfoDto)this.additionalInfo.Clone();
            }

            return copy;
        }

        public override String ToString() {
            // Example: id 12, scope "Foo" and name "doc" give "[12] Foo/doc"; with no scope the
            // result is "[12] /doc".
            return "[" + this.getId() + "] " + (this.scopeName == null ? "" : this.scopeName) + "/" + this.getName();
        }


        /**
         * Used for sorting entity references by their path.
         */
        public class PathComparator : IComparer {
            /// <summary>
            /// Orders two artifacts by Path, ignoring case. A null argument sorts after any
            /// artifact, and the same reference twice gives 0. An argument that is not an
            /// ArtifactDto fails the cast with InvalidCastException.
            /// </summary>
            public virtual int Compare(Object a1, Object a2) {
                int i = -1;

                if (a1 == a2) {
                    i = 0;
                } else if (a1 != null) {
                    // Paths go through compareScope, so an artifact with a blank name, whose Path
                    // is null, sorts before one that has a path.
                    i = a2 != null ? compareScope(((ArtifactDto)a1).Path, ((ArtifactDto)a2).Path) : -1;
                } else if (a2 != null) {
                    i = 1;
                }

                return i;
            }
        }

        /**
        * Compares two artifacts (entity references) based on their path.
        * Handles null objects. Null object is always less than non-null.
        * @param t1 First artifact to be compare.
        * @param t2 Second artifact to be compare.
        * @return -1;0;1
        */
        public static int compareArtifacts(ArtifactDto t1, ArtifactDto t2) {
            // Hands over to CompareTo once both arguments are non-null.
            return t1 == null ? (t2 == null ? 0 : -1) : (t2 == null ? 1 : t1.CompareTo(t2));
        }

        public override int CompareTo(Object obj) {
            int i = -1;

            if (obj == this) {
                i = 0;
            } else if (obj is ArtifactDto) {
                ArtifactDto dto = (ArtifactDto)obj;

                // Compares project first, then scope, then type with directories first, then name
                // ignoring case; each step runs only when the one before it tied.
                if ((i = NamedDto.compareNames(this.getProject(), dto.getProject())) == 0) {
                    if ((i = compareScope(this.ScopeName, dto.ScopeName)) == 0) {
                        if ((i = compareType(this.TypeId, dto.TypeId)) == 0) {
                            i = NamedDto.compareStringIgnoreCase(this.getName(), dto.getName());
                        }
                    }
                }
            } else if (obj is ReferableDto) {
                // Other referable objects are compared by their short descriptions, ignoring case.
                ReferableDto dto = (ReferableDto)obj;

                i = NamedDto.compareStringIgnoreCase(this.ShortDescription, dto.ShortDescription);
            } else {
                // Any other object falls back to the base ordering.
                i = base.CompareTo(obj);
            }

            return i;
        }

        /**
        * Compares the scopes of two documents by invoking String.compareTo() in a
        * null-safe manner. Null object is always less than non-null. Both objects
        * being null returns 0.
        * @param s1 First document scope.
        * @param s2 Second document scope.
        * @return -1;0;1
        */
        public static int compareScope(String s1, String s2) {
            // Non-null scopes compare without regard to case, so "Docs" and "docs" give 0.
            return s1 != null ? (s2 != null ? string.Compare(s1, s2, true) : 1) : (s2 != null ? -1 : 0);
        }

        /// <summary>
        /// Boxed DIR type and the two sort ranks: directories rank 0 and everything else ranks 1.
        /// </summary>
        private static readonly int? DIR_TYPE = Integer.valueOf(ArtifactType.DIR);

        private static readonly int? COMP_DIR = Integer.valueOf(0);

        private static readonly int? COMP_AUX = Integer.valueOf(1);

        /**
         * Compares the two types of documents. Directories are considered 'smaller'
         * than non-directory documents. If both documents are of the same kind (i.e.
         * both are directories or both are non-directories) then 0 is returned.
         * @param t1 First document type.
         * @param t2 Second document type.
         * @return -1;0;1
         */
        public static int compareType(int? t1, int? t2) {
            // Example: a DIR and a FILE are compared as ranks 0 and 1.
            return IdentifiableDto.compareInteger(getCompareType(t1), getCompareType(t2));
        }

        /**
         * Returns comparison constant for the specified document type. Directories
         * are considered 'smaller' than non-directory documents.
         * @param typeId The document type.
         * @return An integer constant used for comparing the document type.
         */
        public static int? getCompareType(int? typeId) {
            // Any type id other than DIR, including null, gets the higher rank.
            return DIR_TYPE.Equals(typeId) ? COMP_DIR : COMP_AUX;
        }
    }
}
