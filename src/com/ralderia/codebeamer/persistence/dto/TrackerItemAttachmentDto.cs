/*
 * Treats a tracker item attachment as a comment that also carries a MIME type, a file name and a
 * length. Its links point to the owning item's attachments tab, where a comment's point to the
 * comments tab.
 */
using System;

namespace com.ralderia.codebeamer.persistence.dto {

    [Serializable]
    public class TrackerItemAttachmentDto : TrackerItemCommentDto {

        private String mimeType;

        public virtual String MimeType {
            get {
                return mimeType;
            }
            set {
                this.mimeType = value;
            }
        }

        private String filename;

        public virtual String Filename {
            get {
                return filename;
            }
            set {
                this.filename = value;
            }
        }

        private Int64 length;

        public virtual Int64 Length {
            get {
                return length;
            }
            set {
                this.length = value;
            }
        }

        public override String UrlLink {
            get {
                // Null when no item is set or the item has no link. Example: "/issue/7" becomes
                // "/issue/7?orgDitchnetTabPaneId=task-details-attachments", while "/issue?id=7"
                // gets "&" in place of "?".
                String link = TrackerItem != null ? TrackerItem.UrlLink : null;

                if (link != null) {
                    link += (link.IndexOf('?') < 0 ? "?" : "&") + "orgDitchnetTabPaneId=task-details-attachments";
                }

                return link;
            }
        }

        public override String InterwikiLink {
            get {
                return TrackerItem != null ? TrackerItem.InterwikiLink + " attachment" : null;
            }
        }

        public override String ToString() {
            // Appends the file name to the comment's text; a null name adds nothing after the
            // space.
            return base.ToString() + " " + this.filename;
        }
    }
}
