/*
 * Holds a tracker's layout: the tracker, its list of layout fields, and a per-status map of
 * per-field defaults. Lookup by id goes through an id-to-field Hashtable that is built lazily from
 * the list, cleared by setFields and not serialized. Lookup by label scans the list ignoring case,
 * and getMatchingField tries the id first, then the label, and accepts only a compatible field.
 * Equality and hashing depend on the field list alone. Copies and Clone share the list, the cached
 * map and the defaults with the source.
 */
using System;
using org.apache.commons.lang;
using org.apache.commons.lang.builder;

namespace
com.ralderia.codebeamer.persistence.dto
{

    [Serializable]
    public class TrackerLayoutDto : com.ralderia.codebeamer.persistence.dto.@base.BaseDto, System.ICloneable
    {
        private TrackerDto tracker = null;
        /// <summary>
        /// Expected to hold TrackerLayoutLabelDto items; buildFieldMap and getFieldByName cast each
        /// element, so an element of another type throws InvalidCastException.
        /// </summary>
        private System.Collections.IList fields = null;
        /// <summary>
        /// A cache derived from fields and left out of serialization, so after deserialization it
        /// is null and MapTable rebuilds it on the next read.
        /// </summary>
        [NonSerialized]
        private System.Collections.IDictionary fldmap = null;
        /// <summary>
        /// Keyed by status id; each value is read back by getDefaultsPerField as an IDictionary of
        /// per-field defaults.
        /// </summary>
        private System.Collections.IDictionary defaultsPerStatusAndField = null;

        /// <summary>
        /// A null result is not cached, so a layout with no fields calls buildFieldMap again on
        /// every read.
        /// </summary>
        virtual public System.Collections.IDictionary MapTable
        {
            get
            {
                // Built on first use; stays null if the field list is null or empty.
                if (fldmap == null)
                {
                    fldmap = buildFieldMap(fields);
                }
                return fldmap;
            }
        }

        public TrackerLayoutDto()
        {
        }

        public TrackerLayoutDto(com.ralderia.codebeamer.persistence.dto.TrackerDto tracker, System.Collections.IList fields)
            : this(tracker, fields, null, null)
        {
        }

        /// <summary>
        /// The given map is taken as is and not checked against fields. Pass one built from the
        /// same list (for example by buildFieldMap), or null to have it built on first use;
        /// otherwise id and label lookups can disagree.
        /// </summary>
        protected internal TrackerLayoutDto(com.ralderia.codebeamer.persistence.dto.TrackerDto tracker, System.Collections.IList fields, System.Collections.IDictionary fldmap, System.Collections.IDictionary defaults)
        {
            this.tracker = tracker;
            this.fields = fields;
            this.fldmap = fldmap;
            this.defaultsPerStatusAndField = defaults;
        }

        /// <summary>
        /// Shallow copy: the new layout shares the tracker, the field list, the cached map and the
        /// defaults with layout, and a null layout gives an empty one. Changing the shared list in
        /// place affects both layouts, while setFields on one only replaces that one's reference.
        /// </summary>
        public TrackerLayoutDto(TrackerLayoutDto layout)
        {
            if (layout != null)
            {
                tracker = layout.getTracker();
                fields = layout.getFields();
                // Reads the field directly rather than MapTable, so an unbuilt cache stays unbuilt
                // in the copy.
                fldmap = layout.fldmap;
                defaultsPerStatusAndField = layout.getDefaultsPerStatusAndField();
            }
        }

        public virtual com.ralderia.codebeamer.persistence.dto.TrackerDto getTracker()
        {
            return tracker;
        }

        public virtual void setTracker(com.ralderia.codebeamer.persistence.dto.TrackerDto tracker)
        {
            this.tracker = tracker;
        }

        public virtual System.Collections.IList getFields()
        {
            return fields;
        }

        public virtual void setFields(System.Collections.IList layoutFields)
        {
            this.fields = layoutFields;
            // Dropping the cache keeps id lookups in step with the new list; without it getField
            // would keep returning fields from the old list.
            this.fldmap = null;
        }

        public virtual com.ralderia.codebeamer.persistence.dto.TrackerLayoutLabelDto getField(int id)
        {
            // Boxes the id so the lookup goes through the object overload.
            return getField((object)id);
        }

        public virtual com.ralderia.codebeamer.persistence.dto.TrackerLayoutLabelDto getField(object id)
        {
            com.ralderia.codebeamer.persistence.dto.TrackerLayoutLabelDto field = null;
            if (id != null)
            {
                // Ids other than int are converted through their text, so "42" or 42L become int
                // 42. Text that is not an int throws FormatException or OverflowException.
                if (!(id is int?))
                {
                    id = System.Int32.Parse(id.ToString());
                }
                // A layout with no fields has no MapTable and holds no field.
                field = (MapTable != null) ? (com.ralderia.codebeamer.persistence.dto.TrackerLayoutLabelDto)MapTable[id] : null;
            }
            return field;
        }

        /// <summary>
        /// Finds this layout's counterpart of a field from another layout. It tries the id first
        /// and falls back to the label when the id is missing or its label differs ignoring case.
        /// Example: the given field has id 5 and label "Owner", but this layout's id 5 is
        /// "Assignee". The id hit is dropped and the label search is used instead. The result is
        /// returned only if field.isCompatible accepts it, otherwise null.
        /// </summary>
        public virtual com.ralderia.codebeamer.persistence.dto.TrackerLayoutLabelDto getMatchingField(com.ralderia.codebeamer.persistence.dto.TrackerLayoutLabelDto field)
        {
            // A non-empty list also guarantees that MapTable is non-null before it is indexed.
            if (field != null && field.getId() != null && fields != null && fields.Count != 0)
            {
                com.ralderia.codebeamer.persistence.dto.TrackerLayoutLabelDto matching = (com.ralderia.codebeamer.persistence.dto.TrackerLayoutLabelDto)MapTable[field.getId()];
                if (matching == null || com.ralderia.codebeamer.persistence.dto.@base.NamedDto.compareStringIgnoreCase(matching.getLabel(), field.getLabel()) != 0)
                {
                    matching = getFieldByName(field.getLabel());
                }
                if (field.isCompatible(matching))
                {
                    return matching;
                }
            }
            return null;
        }

        /// <summary>
        /// Linear scan in list order comparing upper-cased labels, so the first match wins. A blank
        /// label, or a null or empty list, gives null.
        /// </summary>
        public virtual com.ralderia.codebeamer.persistence.dto.TrackerLayoutLabelDto getFieldByName(System.String label)
        {
            if (fields != null && fields.Count != 0)
                if (StringUtils.isNotBlank(label))
                    foreach (com.ralderia.codebeamer.persistence.dto.TrackerLayoutLabelDto field in fields)
                        if (field.getLabel() != null && label.ToUpper().Equals(field.getLabel().ToUpper()))
                            return field;
            return null;
        }

        public virtual System.Object getItemFieldValueByFieldName(com.ralderia.codebeamer.persistence.dto.TrackerItemDto item, System.String label)
        {
            com.ralderia.codebeamer.persistence.dto.TrackerLayoutLabelDto field = this.getFieldByName(label);
            // Null when item is null or no field has that label.
            return (item != null && field != null) ? field.getValue(item) : null;
        }

        public virtual void setDefaultsPerStatusAndField(System.Collections.IDictionary defaultsPerStatusAndField)
        {
            this.defaultsPerStatusAndField = defaultsPerStatusAndField;
        }

        public virtual System.Collections.IDictionary getDefaultsPerStatusAndField()
        {
            return defaultsPerStatusAndField;
        }

        /// <summary> Look up field default value based on tracker item's status.
        /// <p>
        /// <em>WARNING:</em> Status id must be compatible with the status map returned by
        /// {@link #getDefaultsPerStatusAndField()} for lookup to succeed.
        ///
        /// </summary>
        /// <param name="statusId">The tracker item's status id.
        /// </param>
        /// <returns> The status specific field lookup or empty map.
        /// </returns>
        public virtual System.Collections.IDictionary getDefaultsPerField(System.Int32? statusId)
        {
            // A missing defaults map, a null status or a status with no entry all fall through to
            // a fresh empty Hashtable, so callers never get null. Writes to that empty map are not
            // stored back.
            System.Collections.IDictionary perField = (defaultsPerStatusAndField != null && statusId != null) ? (System.Collections.IDictionary)defaultsPerStatusAndField[statusId] : null;
            return (perField != null) ? perField : new System.Collections.Hashtable();
        }


        /// <summary> Build untyped field id to layout field lookup.
        ///
        /// </summary>
        /// <param name="fields">The list of (ALL) fields in the layout.
        /// </param>
        /// <returns> Layout field id to layout field map or null.
        /// </returns>
        /// <since> 3.2.0
        /// </since>
        public static System.Collections.IDictionary buildFieldMap(System.Collections.ICollection fields)
        {
            System.Collections.IDictionary map = null;
            // A null or empty collection gives null rather than an empty map.
            if (fields != null && fields.Count != 0)
            {
                map = new System.Collections.Hashtable(fields.Count);
                // Later entries overwrite earlier ones, so when ids repeat the last field in order
                // wins.
                foreach (object item in fields)
                    map[((com.ralderia.codebeamer.persistence.dto.TrackerLayoutLabelDto)item).getId()] = item;
            }
            return map;
        }

        /// <summary>{@inheritDoc} </summary>
        public override bool Equals(System.Object obj)
        {
            if (obj == this)
            {
                return true;
            }
            if (!(obj is TrackerLayoutDto))
            {
                return false;
            }
            TrackerLayoutDto that = (TrackerLayoutDto)obj;
            // Only the field lists are compared; the tracker and the defaults are ignored, so
            // layouts of different trackers with equal field lists are equal.
            return new EqualsBuilder().append(this.fields, that.getFields()).isEquals();
        }

        /// <summary>{@inheritDoc} </summary>
        public override int GetHashCode()
        {
            // Hashes only fields, matching Equals, so equal layouts get equal hashes.
            return new HashCodeBuilder(43, 57).appendSuper(65).append(fields).toHashCode();
        }

        /// <summary>{@inheritDoc} </summary>
        /// <since> 3.1.0
        /// </since>
        public virtual System.Object Clone()
        {
            // A copy through the copy constructor, sharing the field list and defaults.
            return new TrackerLayoutDto(this);
        }
    }
}
