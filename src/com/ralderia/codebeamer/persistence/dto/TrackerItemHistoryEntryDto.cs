/*
 * Records one field change on a tracker item: the field name, stored as the entry's name, plus its
 * layout label, old and new values, who made the change and when. Setting the tracker item copies
 * the item's id onto the entry. Equality adds label, submitter and submission time to the base
 * comparison, while hashing relies on the base alone.
 */
using System;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto {

    [Serializable]
    public class TrackerItemHistoryEntryDto : NamedDto {
        public TrackerItemHistoryEntryDto() {
        }

        /// <summary>
        /// The item must not be null, because its submitter is read; the submission time is the
        /// current local time.
        /// </summary>
        public TrackerItemHistoryEntryDto(TrackerItemDto item)
            : base(item) {
            this.TrackerItem = item;
            this.Submitter = item.Submitter;
            this.SubmittedAt = DateTime.Now;
        }

        private TrackerItemDto trackerItem;

        public virtual TrackerItemDto TrackerItem {
            get {
                return trackerItem;
            }
            set {
                // The entry's id mirrors the item's id, and clearing the item clears the id as
                // well.
                this.setId(value == null ? null : value.getId());
                this.trackerItem = value;
            }
        }

        /// <summary>
        /// Stored through the inherited name, so setName and FieldName read and write the same
        /// value.
        /// </summary>
        public virtual String FieldName {
            get {
                return this.getName();
            }
            set {
                this.setName(value);
            }
        }

        private TrackerLayoutLabelDto label;

        public virtual TrackerLayoutLabelDto Label {
            get {
                return label;
            }
            set {
                this.label = value;
            }
        }

        private String newValue;

        public virtual String NewValue {
            get {
                return newValue;
            }
            set {
                this.newValue = value;
            }
        }

        private String oldValue;

        public virtual String OldValue {
            get {
                return oldValue;
            }
            set {
                this.oldValue = value;
            }
        }

        private UserDto submitter;

        public virtual UserDto Submitter {
            get {
                return submitter;
            }
            set {
                this.submitter = value;
            }
        }

        private DateTime? submittedAt = null;

        public virtual DateTime? SubmittedAt {
            get {
                return submittedAt;
            }
            set {
                this.submittedAt = value;
            }
        }

        public override bool Equals(object obj) {
            if (obj == this) {
                return true;
            } else if (obj is TrackerItemHistoryEntryDto) {
                TrackerItemHistoryEntryDto entry = (TrackerItemHistoryEntryDto)obj;

                // Also needs a matching label, submitter and submission time; two null submitters
                // or two unset times count as matching.
                return (base.Equals(entry) && IdentifiableDto.equals(this.Label, entry.Label) && (this.Submitter == entry.Submitter || this.Submitter != null && this.Submitter.Equals(entry.Submitter))
                        && (this.SubmittedAt == entry.SubmittedAt || (this.SubmittedAt != null && this.SubmittedAt.Equals(entry.SubmittedAt))));
            } else {
                return false;
            }
        }

        public override String ToString() {
            return "TrackerItemHistoryEntryDto[trackerItem=" + this.trackerItem
                + ", submitter=" + this.submitter
                + ", fieldName=" + this.FieldName
                + ", label=" + this.label
                + ", oldValue=" + this.oldValue
                + ", newValue=" + this.newValue + "]";
        }

        public override int GetHashCode() {
            // Equals requires base equality, so equal entries get equal hashes as long as the base
            // pair agrees.
            return base.GetHashCode();
        }
    }
}
