/*
 * Represents one option of a tracker choice list: a label id, an option id and name, a visibility
 * flag and an offset within its tracker. Ordering and equality both run through CompareTo. Options
 * with the same label id and the same tracker sort by offset, then by name. Any other pair of
 * options sorts by name alone. Equals is true exactly when CompareTo returns zero.
 */
using System;
using com.ralderia.codebeamer.persistence.util;
using com.ralderia.codebeamer.persistence.dto.@base;
using org.apache.commons.lang;

namespace com.ralderia.codebeamer.persistence.dto
{
    /// <summary>
    /// Object presentation of a tracker choice option.
    /// </summary>
    [Serializable]
    public class TrackerChoiceOptionDto : NamedDto
    {
        public const String NULL_STATUS_NAME = "Unset";

        private TrackerDto tracker;
        private int? labelId;
        private bool visible;
        /// <summary>
        /// Position used to order options that share a label id and a tracker; it is nullable and
        /// compared through compareInteger.
        /// </summary>
        private int? offset;

        public TrackerChoiceOptionDto()
        {
        }

        public TrackerChoiceOptionDto(TrackerDto tracker, int? labelId, int? id, String name, bool visible, int? offset)
            : base(id, name)
        {
            this.tracker = tracker;
            this.labelId = labelId;
            this.visible = visible;
            this.offset = offset;
        }

        public TrackerChoiceOptionDto(TrackerChoiceOptionDto option)
            : base(option)
        {
            // A null source leaves every field at its default, so the copy has no tracker, label
            // id or offset and is not visible.
            if (option != null)
            {
                tracker = option.getTracker();
                labelId = option.getLabelId();
                visible = option.isVisible();
                offset = option.getOffset();
            }
        }

        public virtual TrackerDto getTracker()
        {
            return tracker;
        }

        public virtual void setTracker(TrackerDto tracker)
        {
            this.tracker = tracker;
        }

        public virtual int? getLabelId()
        {
            return labelId;
        }

        public virtual void setLabelId(int? labelId)
        {
            this.labelId = labelId;
        }

        public virtual bool isVisible()
        {
            return visible;
        }

        public virtual void setVisible(bool visible)
        {
            this.visible = visible;
        }

        public virtual int? getOffset()
        {
            return offset;
        }

        public virtual void setOffset(int? offset)
        {
            this.offset = offset;
        }

        public override bool Equals(Object obj)
        {
            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            // Only the id and the label id are hashed on top of the fixed seeds; name, tracker,
            // offset and visibility take no part.
            return new org.apache.commons.lang.builder.HashCodeBuilder(13, 97)
                            .appendSuper(45)
                            .append(getId())
                            .append(labelId).toHashCode();
        }

        public override String ToString()
        {
            // For label id 3, id 10 and name High this yields "3 [10] High"; a null label id
            // concatenates as an empty string, giving " [10] High".
            return labelId + " [" + getId() + "] " + getName();
        }

        public override int CompareTo(Object obj)
        {
            int value = -1;
            if (obj == this)
            {
                value = 0;
            }
            else if (obj is TrackerChoiceOptionDto)
            {
                TrackerChoiceOptionDto that = (TrackerChoiceOptionDto)obj;
                int? lhs = getLabelId();
                int? rhs = that.getLabelId();
                // Offsets are compared only when the label ids compare equal and the trackers
                // match. For example, two options of label 5 in one tracker with offsets 1 and 2
                // order by offset, and their names only break a tie.
                if (compareInteger(lhs, rhs) == 0)
                {
                    if (equals(getTracker(), that.getTracker()))
                    {
                        lhs = getOffset();
                        rhs = that.getOffset();
                        if ((value = compareInteger(lhs, rhs)) == 0)
                        {
                            value = compareStringIgnoreCase(getName(), that.getName());
                        }
                    }
                    else
                    {
                        // Same label id but a different tracker: offsets from different trackers
                        // are never compared against each other, only the names.
                        value = compareStringIgnoreCase(getName(), that.getName());
                    }
                }
                else
                {
                    // Differing label ids do not decide the order themselves; the names do.
                    value = compareStringIgnoreCase(getName(), that.getName());
                }
            }
            else if (obj is ReferableDto)
            {
                // Any other referable object is ordered by comparing this option's name with that
                // object's ShortDescription.
                ReferableDto that = (ReferableDto)obj;
                value = compareStringIgnoreCase(getName(), that.ShortDescription);
            }
            else
            {
                value = base.CompareTo(obj);
            }
            return value;
        }
    }
}
