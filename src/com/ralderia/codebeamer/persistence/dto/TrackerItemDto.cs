/*
 * Holds one tracker item as a data object: its tracker, parent and related lists, people, dates,
 * hour estimates, flags and two index-keyed maps. One map holds choice-field lists, the other
 * custom string fields. Most properties read or write a field directly. ChoiceField0s to
 * ChoiceField3s, Undefined0 to Undefined25 and the two file revision properties are views onto
 * slots of those maps, addressed by small integer keys. Derived values such as KeyAndId, UrlLink,
 * InterwikiLink and Closed are computed on each read from the tracker, id and status. Items order
 * by tracker and then id, and their hash uses the id alone.
 */
using System;
using System.Text;
using System.Collections;
using com.ralderia.codebeamer.persistence.util;
using com.ralderia.codebeamer.persistence.dto.@base;
using org.apache.commons.lang;

namespace com.ralderia.codebeamer.persistence.dto
{
    /// <summary>
    /// Object presentation of a tracker item.
    /// </summary>

    [Serializable]
    public class TrackerItemDto : DescribeableDto, ReferableDto, ProjectAwareDto, IndexableDto, WriteControlledDto
    {
        public const String INTERWIKI_LINK_TYPE = "ISSUE";
        public const String CONFIG_ITEM_LINK_TYPE = "ITEM";

        public const String INTERWIKI_LINK_TYPE_BUG = "BUG";
        public const String INTERWIKI_LINK_TYPE_TASK = "TASK";

        /// <summary>
        /// Status id that Closed treats as closed.
        /// </summary>
        public const int STATUS_CLOSED = 6;

        public const String URL_PREFIX = "/issue/";
        public const String CI_PREFIX = "/item/";

        private TrackerDto tracker;
        private IdentifiableDto parent;
        private IList children;
        private IList dependency;
        private NamedDto status;
        private NamedDto priority;
        private IList assignedTo;
        private IList supervisors;
        private IList milestones;
        private IList versions;
        private IList platforms;
        private IList oses;
        private IList categories;
        private IList resolutions;
        private IList severities;
        private IList referers;

        private UserDto submitter;
        private UserDto modifier;
        private UserDto approver;

        private double estimatedHours;
        private double spentHours;

        private bool indexed;
        private bool deleted;
        private bool writable;
        private bool aggregated;

        private int? noOfAttachments;
        private bool hasCommits;

        private DateTime? submittedAt = null;
        private DateTime? modifiedAt = null;
        private DateTime? assignedAt = null;
        private DateTime? startDate = null;
        private DateTime? endDate = null;
        private DateTime? closedAt = null;

        /// <summary>
        /// Choice-field lists keyed by boxed slot index; created lazily by setChoiceList and left
        /// null until a first non-null list is stored.
        /// </summary>
        private Hashtable choiceList = null;
        /// <summary>
        /// Custom string fields keyed by boxed slot index. Slots 0 to 25 back Undefined0 to
        /// Undefined25, and slots 26 and 27 back the two file revision properties.
        /// </summary>
        private Hashtable customField = null;

        public TrackerItemDto()
        {
        }

        public TrackerItemDto(int? id)
        {
            setId(id);
        }

        public TrackerItemDto(TrackerItemDto item)
                : base(item)
        {
            if (item != null)
            {
                aggregated = item.aggregated;
                approver = item.Approver;
                assignedAt = item.AssignedAt;
                // List fields take the same list objects that the source's properties return, not
                // copies, so changing a list through one item shows in the other.
                assignedTo = item.AssignedTo;
                categories = item.Categories;
                children = item.Children;
                closedAt = item.ClosedAt;
                // Only a Hashtable result is kept, and it is the source's own instance; any other
                // map type leaves this item's field null.
                choiceList = item.getChoiceList() is Hashtable ? (Hashtable)item.getChoiceList() : null;
                // When the source has no custom fields, its getCustomField returns a fresh empty
                // Hashtable, so the copy gets an empty map rather than null.
                customField = item.getCustomField() is Hashtable ? (Hashtable)item.getCustomField() : null;
                deleted = item.Deleted;
                dependency = item.Dependency;
                endDate = item.EndDate;
                estimatedHours = item.EstimatedHours;
                hasCommits = item.HasCommits;
                indexed = item.isIndexed();
                milestones = item.Milestones;
                modifiedAt = item.ModifiedAt;
                modifier = item.Modifier;
                noOfAttachments = item.NoOfAttachments;
                oses = item.Oses;
                parent = item.Parent;
                platforms = item.Platforms;
                priority = item.NamedPriority;
                referers = item.Referers;
                resolutions = item.Resolutions;
                severities = item.Severities;
                spentHours = item.SpentHours;
                startDate = item.StartDate;
                status = item.Status;
                submittedAt = item.SubmittedAt;
                submitter = item.Submitter;
                supervisors = item.Supervisors;
                tracker = item.Tracker;
                versions = item.Versions;
                writable = item.isWritable();
            }
        }

        public override Object Clone()
        {
            TrackerItemDto dto = (TrackerItemDto)base.Clone();
            if (choiceList != null)
            {
                // Hashtable.Clone is shallow: the clone gets its own map, so adding or removing
                // slots does not affect this item, but the stored lists and strings are shared.
                dto.choiceList = (Hashtable)choiceList.Clone();
            }
            if (customField != null)
            {
                dto.customField = (Hashtable)customField.Clone();
            }
            return dto;
        }

        public virtual TrackerDto Tracker
        {
            get { return tracker; }
            set { this.tracker = value; }
        }

        public virtual TrackerItemDto ParentItem
        {
            get
            {
                // Returns null when there is no parent.
                TrackerItemDto item = null;
                if (parent != null)
                {
                    if (parent is TrackerItemDto)
                    {
                        item = (TrackerItemDto)parent;
                    }
                    else
                    {
                        // A parent known only by identity is wrapped in a new TrackerItemDto with
                        // that id and this item's tracker. The wrapper replaces the parent field,
                        // so this getter changes state and later reads return the same wrapper
                        // instance.
                        item = new TrackerItemDto(parent.getId());
                        item.Tracker = tracker;
                        parent = item;
                    }
                }
                return item;
            }
        }

        public virtual IdentifiableDto Parent
        {
            get { return parent; }
            set { this.parent = value; }
        }

        public virtual bool SubTask
        {
            // True whenever any parent is set, whether or not it is a TrackerItemDto.
            get { return Parent != null; }
        }

        public virtual IList Children
        {
            get { return this.children; }
            set { this.children = value; }
        }

        public virtual IList Dependency
        {
            get { return dependency; }
            set { this.dependency = value; }
        }

        public virtual IList Referers
        {
            get { return referers; }
            set { this.referers = value; }
        }

        public virtual DateTime? SubmittedAt
        {
            get { return submittedAt; }
            set { this.submittedAt = value; }
        }

        public virtual UserDto Submitter
        {
            get { return submitter; }
            set { this.submitter = value; }
        }

        public virtual String SubmitterEmail
        {
            // Derived from the submitter; the setter discards whatever is assigned.
            get { return submitter != null ? submitter.getEmail() : null; }
            set { }
        }

        public virtual DateTime? ModifiedAt
        {
            get { return modifiedAt; }
            set { this.modifiedAt = value; }
        }

        public virtual UserDto Modifier
        {
            get { return modifier; }
            set { this.modifier = value; }
        }

        public virtual UserDto Approver
        {
            get { return approver; }
            set { approver = value; }
        }

        public virtual bool WaitingForApproval
        {
            get { return Approver != null; }
        }

        public virtual IList AssignedTo
        {
            get { return assignedTo; }
            set { this.assignedTo = value; }
        }

        public virtual DateTime? AssignedAt
        {
            get { return assignedAt; }
            set { this.assignedAt = value; }
        }

        public virtual IList Supervisors
        {
            get { return supervisors; }
            set { this.supervisors = value; }
        }

        public virtual NamedDto NamedPriority
        {
            get { return priority; }
            set { this.priority = value; }
        }

        public virtual int? Priority
        {
            // Exposes only the id of the priority object; assigning 3 stores a new NamedDto built
            // from 3, and assigning null clears the priority.
            get { return (priority == null) ? null : priority.getId(); }
            set { NamedPriority = value.HasValue ? new NamedDto(value) : null; }
        }

        public virtual NamedDto Status
        {
            get { return status; }
            set { this.status = value; }
        }

        public virtual IList Categories
        {
            get { return categories; }
            set { this.categories = value; }
        }

        public virtual IList Severities
        {
            get { return severities; }
            set { this.severities = value; }
        }

        public virtual IList Milestones
        {
            get { return milestones; }
            set { this.milestones = value; }
        }

        public virtual IList Platforms
        {
            get { return platforms; }
            set { this.platforms = value; }
        }

        public virtual IList Oses
        {
            get { return oses; }
            set { this.oses = value; }
        }

        public virtual IList Resolutions
        {
            get { return resolutions; }
            set { this.resolutions = value; }
        }

        public virtual IList Versions
        {
            get { return versions; }
            set { this.versions = value; }
        }

        public virtual IList ChoiceField0s
        {
            get { return getChoiceList(0); }
            set { setChoiceList(0, value); }
        }

        public virtual IList ChoiceField1s
        {
            get { return getChoiceList(1); }
            set { setChoiceList(1, value); }
        }

        public virtual IList ChoiceField2s
        {
            get { return getChoiceList(2); }
            set { setChoiceList(2, value); }
        }

        public virtual IList ChoiceField3s
        {
            get { return getChoiceList(3); }
            set { setChoiceList(3, value); }
        }

        public virtual DateTime? StartDate
        {
            get { return startDate; }
            set { this.startDate = value; }
        }

        public virtual DateTime? EndDate
        {
            get { return endDate; }
            set { this.endDate = value; }
        }

        public virtual DateTime? ClosedAt
        {
            get { return closedAt; }
            set { closedAt = value; }
        }

        public virtual bool Closed
        {
            get
            {
                IdentifiableDto i = Status;
                // A missing status id reads as 0 through GetValueOrDefault, and HasValue is
                // checked as well, so only a status whose id is exactly 6 counts as closed.
                return i != null && i.getId().GetValueOrDefault() == STATUS_CLOSED && i.getId().HasValue;
            }
        }

        public virtual double EstimatedHours
        {
            get { return estimatedHours; }
            set { this.estimatedHours = value; }
        }

        public virtual double SpentHours
        {
            get { return spentHours; }
            set { this.spentHours = value; }
        }

        public virtual double? SpentEstimatedHours
        {
            get
            {
                // Estimates below 0.01, including zero and negative values, give null instead of
                // dividing by a tiny or zero number.
                if (estimatedHours < 0.01)
                {
                    return null;
                }
                else
                {
                    // For example, 3 spent hours against 4 estimated hours gives 0.75. A NaN
                    // operand makes the rate NaN, which is reported as null.
                    double rate = (spentHours / estimatedHours);
                    return Double.IsNaN(rate) ? null : new double?(rate);
                }
            }
        }

        public virtual String ShortDescription
        {
            // Referable objects are compared and described by the item's name.
            get { return getName(); }
        }

        public virtual String Summary
        {
            get { return getName(); }
            set { setName(value); }
        }

        public virtual String Undefined0
        {
            get { return getCustomField(0); }
            set { setCustomField(0, value); }
        }

        public virtual String Undefined1
        {
            get { return getCustomField(1); }
            set { setCustomField(1, value); }
        }

        public virtual String Undefined2
        {
            get { return getCustomField(2); }
            set { setCustomField(2, value); }
        }

        public virtual String Undefined3
        {
            get { return getCustomField(3); }
            set { setCustomField(3, value); }
        }

        public virtual String Undefined4
        {
            get { return getCustomField(4); }
            set { setCustomField(4, value); }
        }

        public virtual String Undefined5
        {
            get { return getCustomField(5); }
            set { setCustomField(5, value); }
        }

        public virtual String Undefined6
        {
            get { return getCustomField(6); }
            set { setCustomField(6, value); }
        }

        public virtual String Undefined7
        {
            get { return getCustomField(7); }
            set { setCustomField(7, value); }
        }

        public virtual String Undefined8
        {
            get { return getCustomField(8); }
            set { setCustomField(8, value); }
        }

        public virtual String Undefined9
        {
            get { return getCustomField(9); }
            set { setCustomField(9, value); }
        }

        public virtual String Undefined10
        {
            get { return getCustomField(10); }
            set { setCustomField(10, value); }
        }

        public virtual String Undefined11
        {
            get { return getCustomField(11); }
            set { setCustomField(11, value); }
        }

        public virtual String Undefined12
        {
            get { return getCustomField(12); }
            set { setCustomField(12, value); }
        }

        public virtual String Undefined13
        {
            get { return getCustomField(13); }
            set { setCustomField(13, value); }
        }

        public virtual String Undefined14
        {
            get { return getCustomField(14); }
            set { setCustomField(14, value); }
        }

        public virtual String Undefined15
        {
            get { return getCustomField(15); }
            set { setCustomField(15, value); }
        }

        public virtual String Undefined16
        {
            get { return getCustomField(16); }
            set { setCustomField(16, value); }
        }

        public virtual String Undefined17
        {
            get { return getCustomField(17); }
            set { setCustomField(17, value); }
        }

        public virtual String Undefined18
        {
            get { return getCustomField(18); }
            set { setCustomField(18, value); }
        }

        public virtual String Undefined19
        {
            get { return getCustomField(19); }
            set { setCustomField(19, value); }
        }

        public virtual String Undefined20
        {
            get { return getCustomField(20); }
            set { setCustomField(20, value); }
        }

        public virtual String Undefined21
        {
            get { return getCustomField(21); }
            set { setCustomField(21, value); }
        }

        public virtual String Undefined22
        {
            get { return getCustomField(22); }
            set { setCustomField(22, value); }
        }

        public virtual String Undefined23
        {
            get { return getCustomField(23); }
            set { setCustomField(23, value); }
        }

        public virtual String Undefined24
        {
            get { return getCustomField(24); }
            set { setCustomField(24, value); }
        }

        public virtual String Undefined25
        {
            get { return getCustomField(25); }
            set { setCustomField(25, value); }
        }

        public virtual String FileRevisionAtSubmit
        {
            // Slot 26 is used for file revision data, after the 26 slots 0 to 25 taken by
            // Undefined0 to Undefined25.
            get { return getCustomField(26); }
            set { setCustomField(26, value); }
        }

        public virtual String FileRevisionAtClose
        {
            // Slot 27, the last custom field slot used by a named property.
            get { return getCustomField(27); }
            set { setCustomField(27, value); }
        }

        public virtual int? NoOfAttachments
        {
            get { return noOfAttachments; }
            set { noOfAttachments = value; }
        }

        public virtual bool HasCommits
        {
            get { return hasCommits; }
            set { hasCommits = value; }
        }

        public virtual IList ScmCommits
        {
            // Always reads as null, and assigned values are discarded.
            get { return null; }
            set { }
        }

        public virtual bool Deleted
        {
            get { return deleted; }
            set { deleted = value; }
        }

        public virtual bool Aggregated
        {
            get { return aggregated; }
            set { aggregated = value; }
        }

        public virtual String KeyAndId
        {
            get
            {
                // With a tracker key name of ABC and id 42 this gives "ABC-42". Without a key name
                // it gives just "42", or null when there is no id either.
                String key = (Tracker == null ? null : Tracker.getKeyName());
                if (key != null)
                {
                    key = key + '-' + getId();
                }
                else
                {
                    key = getId().HasValue ? getId().ToString() : null;
                }
                return key;
            }
        }

        public virtual bool ConfigItem
        {
            // Items of a tracker whose Category flag is set count as configuration items, which
            // changes the URL prefix, interwiki type and icon below.
            get { return (tracker != null && tracker.Category); }
        }

        public virtual String TypeName
        {
            get { return (tracker != null ? tracker.ItemName : "Item"); }
        }

        public virtual String UrlLink
        {
            // Id 42 gives "/item/42" for a configuration item and "/issue/42" otherwise.
            get { return (ConfigItem ? CI_PREFIX : URL_PREFIX) + getId(); }
        }

        public virtual String InterwikiLink
        {
            // Id 42 gives "[ITEM:42]" for a configuration item and "[ISSUE:42]" otherwise.
            get { return "[" + (ConfigItem ? CONFIG_ITEM_LINK_TYPE : INTERWIKI_LINK_TYPE) + ":" + getId() + "]"; }
        }

        public virtual String IconUrl
        {
            get { return ConfigItem ? "/images/entity/item.gif" : "/images/entity/trackeritem.gif"; }
        }

        public virtual ProjectDto getProject()
        {
            // The project comes only from the tracker, so there is no project without a tracker.
            return (tracker != null ? tracker.getProject() : null);
        }

        public virtual void setProject(ProjectDto project)
        {
            // The project cannot be set independently of the tracker. Assigning the project the
            // tracker already yields is accepted and ignored; any other value throws
            // NotSupportedException.
            if (!equals(project, getProject()))
            {
                throw new NotSupportedException("TrackerItemDto.setProject()");
            }
        }

        public virtual IDictionary getChoiceList()
        {
            // Never returns null; without stored choice lists it returns Collections.emptyMap()
            // instead of the field.
            return choiceList != null ? choiceList : Collections.emptyMap();
        }

        public virtual IList getChoiceList(int idx)
        {
            // Negative indexes and a missing map give null, as does an index with no stored list.
            return (idx < 0 || choiceList == null) ? null : (IList)choiceList[Integer.valueOf(idx)];
        }

        public virtual void setChoiceList(int idx, IList value)
        {
            if (idx >= 0)
            {
                // A null list removes the slot rather than storing null, so a null value and an
                // absent slot read the same; negative indexes are ignored.
                if (value != null)
                {
                    if (choiceList == null)
                    {
                        choiceList = new Hashtable();
                    }
                    choiceList[Integer.valueOf(idx)] = value;
                }
                else if (choiceList != null && choiceList.Count > 0)
                {
                    choiceList.Remove(Integer.valueOf(idx));
                }
            }
        }

        public virtual IDictionary getCustomField()
        {
            // Without stored fields this returns a new Hashtable that is not kept, so entries
            // added to it are lost; use setCustomField to store values.
            return ((customField != null) ? customField : new Hashtable());
        }

        public virtual String getCustomField(int idx)
        {
            return (idx < 0 || customField == null || customField.Count == 0 ? null : (String)customField[Integer.valueOf(idx)]);
        }

        public virtual void setCustomField(int idx, String value)
        {
            if (idx >= 0)
            {
                // StringUtils.isNotBlank is false for null, empty and whitespace-only strings, so
                // assigning any of these removes the slot instead of storing it.
                if (StringUtils.isNotBlank(value))
                {
                    if (customField == null)
                    {
                        customField = new Hashtable();
                    }
                    customField[Integer.valueOf(idx)] = value;
                }
                else if (customField != null && customField.Count > 0)
                {
                    customField.Remove(Integer.valueOf(idx));
                }
            }
        }

        public virtual bool isWritable()
        {
            return writable;
        }

        public virtual void setWritable(bool editable)
        {
            this.writable = editable;
        }

        public virtual bool isIndexed()
        {
            return indexed;
        }

        public virtual void setIndexed(bool indexed)
        {
            this.indexed = indexed;
        }

        public override bool Equals(Object obj)
        {
            if (obj == this)
            {
                return true;
            }
            else if (obj is TrackerItemDto)
            {
                // Instances of TrackerItemDto are compared with the two-argument equals helper;
                // any other type is unequal.
                return equals(this, (TrackerItemDto)obj);
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Hashes only the id on top of the fixed seeds.
            return new org.apache.commons.lang.builder.HashCodeBuilder(15, 69)
                            .appendSuper(91)
                            .append(getId())
                            .toHashCode();
        }

        public override int CompareTo(Object obj)
        {
            int value = -1;
            if (obj == this)
            {
                value = 0;
            }
            else if (obj is TrackerItemDto)
            {
                TrackerItemDto that = (TrackerItemDto)obj;
                // Trackers decide first; only items whose trackers compare equal are ordered by
                // id.
                if ((value = TrackerDto.compareTrackers(this.Tracker, that.Tracker)) == 0)
                {
                    value = compareInteger(getId(), that.getId());
                }
            }
            else if (obj is ReferableDto)
            {
                ReferableDto that = (ReferableDto)obj;
                // Other referable objects are ordered by ShortDescription, which is the item name
                // on this side.
                value = NamedDto.compareStringIgnoreCase(ShortDescription, that.ShortDescription);
            }
            else
            {
                value = base.CompareTo(obj);
            }
            return value;
        }

        public override String ToString()
        {
            String name = getName();
            String type = TypeName;
            String keyAndId = KeyAndId;
            // The capacity adds 3 for " [" plus "]" and 3 for " - ". For example, an item with no
            // tracker, id 42 and name Crash builds "Item [42] - Crash".
            StringBuilder sb = new StringBuilder(type.Length + (keyAndId != null ? keyAndId.Length + 3 : 0) + (name != null ? name.Length + 3 : 0));
            sb.Append(type);
            if (keyAndId != null)
            {
                sb.Append(" [").Append(keyAndId).Append("]");
            }
            // An empty name adds no " - " suffix, so the text ends after the type or key.
            if (name != null && name.Length > 0)
            {
                sb.Append(" - ").Append(name);
            }
            return sb.ToString();
        }

        public static int compareTrackerItems(TrackerItemDto i1, TrackerItemDto i2)
        {
            // A null item sorts after a non-null one and two nulls compare equal; for example null
            // against an item gives 1, and an item against null gives -1.
            return (i1 == null ? (i2 == null ? 0 : 1) : (i2 != null ? i1.CompareTo(i2) : -1));
        }
    }
}
