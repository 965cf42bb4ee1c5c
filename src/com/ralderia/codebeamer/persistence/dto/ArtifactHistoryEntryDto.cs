/*
 * Holds one history entry of an artifact: the artifact, its revision, an operation id, a comment
 * with a one-letter format code, the object length, the status, the owner and the locking user.
 * User and ExecutedAt have no fields of their own. They read and write the inherited Submitter and
 * SubmittedAt, so each pair of names shows the same value. The comment format is normalised when
 * it is written.
 */
namespace com.ralderia.codebeamer.persistence.dto {

using org.apache.commons.lang;
using System;
using com.ralderia.codebeamer.persistence.dto.@base;

/** Class ArtifactHistoryEntryDto */
[System.Serializable]
public class ArtifactHistoryEntryDto : AbstractCommentDto {
    private ArtifactDto artifact;
    private string revision;
    private Nullable<int> operationId;
    private string comment;

    /** Format of comment. Null, H for html, W for wiki */
    private string commentFormat = com.ralderia.codebeamer.persistence.dto.CommentFormat.Text;

    private long objectLength;
    private ArtifactStatusDto status;

    private UserDto owner;

    private UserDto lockedByUser;

    public virtual ArtifactDto Artifact {
        get {
            return this.artifact;
        }
        set {
            this.artifact = value;
        }
    }

    public virtual Nullable<int> OperationId {
        get {
            return this.operationId;
        }
        set {
            this.operationId = value;
        }
    }

    /// <summary>
    /// Alias for the inherited Submitter, so changing either one changes the other.
    /// </summary>
    public virtual UserDto User {
        get {
            return this.Submitter;
        }
        set {
            this.Submitter = value;
        }
    }

    /// <summary>
    /// Alias for the inherited SubmittedAt.
    /// </summary>
    public virtual DateTime? ExecutedAt {
        get {
            return this.SubmittedAt;
        }
        set {
            this.SubmittedAt = value;
        }
    }

    public virtual string Revision {
        get {
            return this.revision;
        }
        set {
            this.revision = value;
        }
    }

    public virtual string Comment {
        get {
            return this.comment;
        }
        set {
            this.comment = value;
        }
    }

    public virtual string CommentFormat {
        get {
            // Turns a null field into an empty string, so readers never get null back.
            return StringUtils.defaultString(this.commentFormat, "");
        }
        set {
            // Trims the input, keeps only its first character and upper-cases it, so " html "
            // becomes "H" and "wiki" becomes "W". Null or blank input stores an empty string. Any
            // other word is kept as its first letter.
            this.commentFormat = StringUtils.defaultIfEmpty(StringUtils.left(StringUtils.trim(value), 1), "").ToUpper();
        }
    }

    public virtual long ObjectLength {
        get {
            return this.objectLength;
        }
        set {
            this.objectLength = value;
        }
    }

    public virtual ArtifactStatusDto Status {
        get {
            return status;
        }
        set {
            this.status = value;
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

    public virtual UserDto LockedByUser {
        get {
            return lockedByUser;
        }
        set {
            this.lockedByUser = value;
        }
    }
}

}
