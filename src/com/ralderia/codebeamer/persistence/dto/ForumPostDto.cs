using System;

namespace com.ralderia.codebeamer.persistence.dto {

    /// <summary>
    /// DTO Object representing a Forum post(message)
    /// </summary>
    [Serializable]
    public class ForumPostDto : com.ralderia.codebeamer.persistence.dto.@base.AbstractCommentDto, com.ralderia.codebeamer.persistence.dto.@base.ProjectAwareDto, com.ralderia.codebeamer.persistence.dto.@base.ReferableDto, com.ralderia.codebeamer.persistence.dto.@base.IndexableDto, com.ralderia.codebeamer.persistence.dto.@base.WriteControlledDto, com.ralderia.codebeamer.persistence.dto.@base.BaseDto {

        /// <summary>
        /// Interwiki link type for this type of object.
        /// </summary>
        public const string INTERWIKI_LINK_TYPE = "FTC";

        private ForumDto forum;
        /// <summary>
        /// Id of the thread; UrlLink is built from this, not from the post id.
        /// </summary>
        private Int32? threadId;
        private string submitterEmail;

        private String attachmentFileName;
        private String attachmentIndexed;
        private String attachmentMimeType;
        private Int32? attachmentLength;

        private Int32? replyToId;

        private bool threadIsWatched;

        private bool writable = false;

        public virtual ForumDto Forum {
            get {
                return forum;
            }
            set {
                this.forum = value;
            }
        }

        public virtual int? ThreadId {
            get {
                return threadId;
            }
            set {
                this.threadId = value;
            }
        }

        /// <summary>
        /// Submitter's email address
        /// </summary>
        public virtual String SubmitterEmail {
            get {
                return submitterEmail;
            }
            set {
                this.submitterEmail = value;
            }
        }

        /// <summary>
        /// Maps the item 'version' to a 'name'. Introduced for a unified forum post subject and issue name.
        /// </summary>
        public virtual String Subject {
            get {
                // Subject and Name share one value, so setting either one changes both.
                return getName();
            }
            set {
                setName(value);
            }
        }

        /// <summary>
        /// Represents an object in textual format if the default renderer cannot (or should not) be used.
        /// </summary>
        public virtual String ShortDescription {
            get {
                return Subject;
            }
        }

        /// <summary>
        /// Filename of the attachment value is often null
        /// </summary>
        public virtual String AttachmentFileName {
            get {
                return attachmentFileName;
            }
            set {
                this.attachmentFileName = value;
            }
        }

        /// <summary>
        /// the indexed textual content of the file
        /// </summary>
        public virtual String AttachmentIndexed {
            get {
                return attachmentIndexed;
            }
            set {
                this.attachmentIndexed = value;
            }
        }

        /// <summary>
        /// MIME type of the attachment value is often null
        /// </summary>
        public virtual String AttachmentMimeType {
            get {
                return attachmentMimeType;
            }
            set {
                this.attachmentMimeType = value;
            }
        }

        /// <summary>
        /// Size of the attachment value is null if the file is not saved or there is no value  handling with unsaved files and zero length
        /// </summary>
        public virtual Int32? AttachmentLength {
            get {
                return attachmentLength;
            }
            set {
                this.attachmentLength = value;
            }
        }

        /// <summary>
        /// Id of the post to reply to value is null if this is a "thread" (not a reply)
        /// </summary>
        public virtual Int32? ReplyToId {
            get {
                return replyToId;
            }
            set {
                this.replyToId = value;
            }
        }

        public virtual bool ThreadIsWatched {
            get {
                return threadIsWatched;
            }
            set {
                this.threadIsWatched = value;
            }
        }

        public virtual String UrlLink {
            get {
                // Every post in a thread links to the same thread page. A null threadId leaves the
                // parameter empty.
                return "/proj/forum/viewMessage.do?thread_id=" + threadId;
            }
        }

        public virtual String InterwikiLink {
            get {
                // Uses the post's own id, unlike UrlLink. Example: post 7 gives "[FTC:7]".
                return "[" + ForumPostDto.INTERWIKI_LINK_TYPE + ":" + this.getId() + "]";
            }
        }

        public virtual String IconUrl {
            get {
                return "/images/entity/forumpost.gif";
            }
        }

        public virtual ProjectDto getProject() {
            // The project always comes from the forum; with no forum it is null.
            return (forum != null) ? forum.getProject() : null;
        }

        public virtual void setProject(ProjectDto project) {
            // Always throws, because the project can only change through Forum.
            throw new NotSupportedException();    // does not allow to set this for now
        }

        /// <summary>
        /// Indicates that the logged in user may modify this object.
        /// </summary>
        public virtual bool isWritable() {
            // False until the framework calls setWritable.
            return writable;
        }

        /// <summary>
        /// Set by the framework to indicate that the current user can edit this object.
        /// </summary>
        /// <param name="editable">is writable</param>
        public virtual void setWritable(bool editable) {
            this.writable = editable;
        }

        /// <summary>
        /// Posts are ordered by forum, then by post id. Other referable objects are ordered by
        /// short description, ignoring case, and anything else falls back to the base order.
        /// </summary>
        public override int CompareTo(object obj) {
            int result;

            if (obj == this) {
                result = 0;
            } else if (obj is ForumPostDto) {
                ForumPostDto p = (ForumPostDto) obj;

                // The post ids are compared only when both posts sort equal by forum.
                if ((result = ForumDto.compareForums(Forum, p.Forum)) == 0) {
                    // compare by post ID
                    result = compareInteger(this.getId(), p.getId());
                }
            } else if (obj is @base.ReferableDto) {
                // sorting forum-posts as if they were issues
                @base.ReferableDto r = (@base.ReferableDto) obj;
                result = compareStringIgnoreCase(ShortDescription, r.ShortDescription);
            } else {
                // issue
                result = base.CompareTo(obj);
            }

            return result;
        }
    }
}
