/*
 * Wraps a tracker layout so that its tracker, field list and per-status defaults cannot be
 * replaced after construction. The constructors copy the field list into a read-only ArrayList and
 * pass the defaults through getUnmodifiable, which keeps only the labels that carry a default
 * value or a required flag. The three setters throw, and Clone hands back a writable
 * TrackerLayoutDto copy.
 */
using System;

namespace com.ralderia.codebeamer.persistence.dto
{
	using StringUtils = org.apache.commons.lang.StringUtils;

	using ReadOnlyDto = com.ralderia.codebeamer.persistence.dto.@base.ReadOnlyDto;

	[Serializable] public class ReadOnlyLayoutDto : TrackerLayoutDto, ReadOnlyDto, ICloneable
	{

		/// <summary>
		/// Derives the field map from the same list with TrackerLayoutDto.buildFieldMap, so a
		/// caller that has no map still gets one that matches the fields.
		/// </summary>
		public ReadOnlyLayoutDto(TrackerDto tracker, System.Collections.IList fields, System.Collections.IDictionary defaultsPerStatusAndField) : this(tracker, fields, TrackerLayoutDto.buildFieldMap(fields), defaultsPerStatusAndField)
		{
		}

		/// <summary>
		/// The fields are copied into a new ArrayList before being wrapped read-only, so later
		/// changes to the caller's list do not show through this layout.
		/// </summary>
		public ReadOnlyLayoutDto(TrackerDto tracker, System.Collections.IList fields, System.Collections.IDictionary fldmap, System.Collections.IDictionary defaultsPerStatusAndField) : base(tracker, System.Collections.ArrayList.ReadOnly(new System.Collections.ArrayList(fields)), Collections.unmodifiableMap(fldmap), getUnmodifiable(defaultsPerStatusAndField))
		{
		}

		/// <summary>
		/// Passes the template's fields, map and defaults on as they are, without copying or
		/// filtering them again; only the tracker differs from the template.
		/// </summary>
		public ReadOnlyLayoutDto(TrackerDto tracker, ReadOnlyLayoutDto template) : base(tracker, template.getFields(), template.MapTable, template.getDefaultsPerStatusAndField())
		{
		}

		/// <summary>
		/// Chains through the first constructor, so the map is rebuilt from the layout's fields and
		/// its defaults are filtered.
		/// </summary>
		public ReadOnlyLayoutDto(TrackerLayoutDto layout) : this(layout.getTracker(), layout.getFields(), layout.getDefaultsPerStatusAndField())
		{

		}


		/// <summary>
		/// These overrides throw NotSupportedException for the tracker, fields and defaults, which
		/// the constructors fix for the object's lifetime.
		/// </summary>
		public override void setTracker(TrackerDto tracker)
		{
			throw new System.NotSupportedException("ReadOnlyLayoutDto.setTracker() not allowed");
		}

		public override void setFields(System.Collections.IList fields)
		{
			throw new System.NotSupportedException("ReadOnlyLayoutDto.setFields() not allowed");
		}

		public override void setDefaultsPerStatusAndField(System.Collections.IDictionary defaultsPerStatusAndField)
		{
			throw new System.NotSupportedException("ReadOnlyLayoutDto.setDefaultsPerStatusAndField() not allowed");
		}

		/// <summary>
		/// Filters a two-level map of status key to field key to TrackerLayoutLabelDto. A null
		/// input returns null, while an empty input, or one where nothing survives filtering,
		/// returns a new empty Hashtable.
		/// </summary>
		public static System.Collections.IDictionary getUnmodifiable(System.Collections.IDictionary defaultsPerStatusAndField)
		{
			System.Collections.IDictionary map = null;
			if (defaultsPerStatusAndField != null && defaultsPerStatusAndField.Count > 0)
			{
				map = new System.Collections.Hashtable(defaultsPerStatusAndField.Count);
				foreach (System.Collections.DictionaryEntry e in defaultsPerStatusAndField)
				{
					System.Collections.IDictionary fldmap = (System.Collections.IDictionary) e.Value;
					if (fldmap != null && fldmap.Count > 0)
					{
						System.Collections.IDictionary copy = new System.Collections.Hashtable(fldmap.Count);
						foreach (System.Collections.DictionaryEntry f in fldmap)
						{
							TrackerLayoutLabelDto label = (TrackerLayoutLabelDto) f.Value;
							// A label survives only if it has a non-blank default or is required.
							// For example, {s1: {a: default "x", b: blank and not required}} keeps
							// only s1.a.
							if (label != null && (StringUtils.isNotBlank(label.getDefaultValue()) || label.getRequired()))
							{
								// Labels that are already ReadOnlyDto are reused, and every other
								// label is wrapped in a ReadOnlyLayoutLabelDto.
								copy[f.Key] = label is ReadOnlyDto ? label : new ReadOnlyLayoutLabelDto(label);
							}
						}
						// A status whose labels were all filtered out is dropped entirely rather
						// than kept as an empty map.
						if (copy.Count > 0)
						{
							map[e.Key] = Collections.unmodifiableMap(copy);
						}
					}
				}
				return map.Count == 0 ? new System.Collections.Hashtable() : Collections.unmodifiableMap(map);
			}
			return defaultsPerStatusAndField != null ? new System.Collections.Hashtable() : null;
		}

		public override object Clone()
		{
			// A plain, writable layout.
			return new TrackerLayoutDto(this);
		}
	}

}
