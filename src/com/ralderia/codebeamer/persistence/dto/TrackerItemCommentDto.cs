/*
 * Represents a comment on a tracker item and takes its project and links from that item. The link
 * getters return null when no item is set, and the project cannot be set on the comment itself.
 * Comments sort by item, then by date and id in reversed order.
 */
using System;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto {

    [Serializable]
    public class TrackerItemCommentDto : AbstractCommentDto, ProjectAwareDto, ReferableDto {
        private TrackerItemDto trackerItem;

        public virtual TrackerItemDto TrackerItem {
            get {
                return trackerItem;
            }
            set {
                this.trackerItem = value;
            }
        }

        /// <summary>
        /// Cut to at most 64 characters ending in "...", e.g. a 100-character description becomes
        /// its first 61 characters plus "...".
        /// </summary>
        public virtual String ShortDescription {
            get {
                return org.apache.commons.lang.StringUtils.abbreviate(this.getDescription(), 64);
            }
        }

        public virtual String UrlLink {
            get {
                String link = this.trackerItem == null ? null : this.trackerItem.UrlLink;

                if (link != null) {
                    // Adds a query parameter, starting the query when the item link holds none.
                    link += (link.IndexOf('?') < 0 ? "?" : "&") + "orgDitchnetTabPaneId=task-details-comments";
                }

                return link;
            }
        }

        public virtual String InterwikiLink {
            get {
                // Appends " comment" to the item's interwiki link; null while no item is set.
                return this.trackerItem == null ? null : this.trackerItem.InterwikiLink + " comment";
            }
        }

        public virtual String IconUrl {
            get {
                return "/images/entity/trackeritemcomment.gif";
            }
        }

        public virtual ProjectDto getProject() {
            // The project follows the tracker item and is null while no item is set.
            return this.trackerItem == null ? null : this.trackerItem.getProject();
        }

        /// <summary>
        /// Does nothing, since the project is read from the tracker item.
        /// </summary>
        public virtual void setProject(ProjectDto project) {
        }

        public override int CompareTo(object obj) {
            int i = -1;

            if (obj == this) {
                i = 0;
            } else if (obj is TrackerItemCommentDto) {
                TrackerItemCommentDto comment = (TrackerItemCommentDto)obj;

                if ((i = TrackerItemDto.compareTrackerItems(this.TrackerItem, comment.TrackerItem)) == 0) {
                    // Dates and then ids are passed in swapped order, so within one item they sort
                    // in the reverse of the helpers' own order.
                    if ((i = AbstractCommentDto.compareDates(comment.SubmittedAt, this.SubmittedAt)) == 0) {
                        i = IdentifiableDto.compareInteger(comment.getId(), this.getId());
                    }
                }
            } else {
                // Objects that are not comments fall back to the base ordering.
                i = base.CompareTo(obj);
            }

            return i;
        }
    }
}
