using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using org.apache.commons.lang;
using com.ralderia.codebeamer.persistence.dto.@base;
using com.ralderia.codebeamer.persistence.dto;

namespace com.ralderia.codebeamer.persistence.dto
{
	/// <summary>
	/// This class represent a column in tracker layout and for get and filter
	/// tracker items.
	/// <para>To understand how this class works the following important things
	/// must be kept in mind:</para>
	/// <list type="bullet">
	///	<item><description>To parameterized some tracker DB queries etc.
	///	   For example <see cref="SortProperty"/>.</description></item>
	///	<item><description>To get/set the value of a TrackerItem for a given column.
	///	    For example <see cref="getValue(TrackerItemDto)"/></description></item>
	///	</list>
	/// </summary>
	/// <seealso cref="IdentifiableDto"/>
	/// @since 4.0
	[Serializable]
	public class TrackerLayoutLabelDto : IdentifiableDto
	{
		/// <summary>
		/// The GMT time format. This is not time-zone agnostic but
		/// supposed to be used with the GMT date format to represent
		/// the instant of a time stamp in UTC.
		/// </summary>
		private const string GMTTimeFormat = @"HH:mm";

		/// <summary>
		/// The GMT date format. This is not time-zone agnostic but
		/// supposed to be used with the GMT time format to represent
		/// the instant of a time stamp in UTC.
		/// </summary>
		private const string GMTDateFormat = @"yyyy-MM-dd"; 



		#region Different Type of a Column
		public const int TEXT = 0;
		public const int INTEGER = 1;
		public const int DECIMAL = 2;
		public const int DATE = 3;
		#endregion

		#region System Field's IDs
		public const int ID_LABEL_ID = 0;
		public const int TYPE_LABEL_ID = 1;
		public const int PRIORITY_LABEL_ID = 2;
		public const int NAME_LABEL_ID = 3;
		public const int SUBMITTED_AT_LABEL_ID = 4;
		public const int ASSIGNED_TO_LABEL_ID = 5;
		public const int SUBMITTED_BY_LABEL_ID = 6;
		public const int STATUS_LABEL_ID = 7;
		public const int START_DATE_LABEL_ID = 8;
		public const int END_DATE_LABEL_ID = 9;
		public const int ESTIMATED_H_LABEL_ID = 10;
		public const int SPENT_H_LABEL_ID = 11;
		public const int SPENT_ESTIMATED_H_LABEL_ID = 12;
		public const int CATEGORY_LABEL_ID = 13;
		public const int SEVERITY_LABEL_ID = 14;
		public const int RESOLUTION_LABEL_ID = 15;
		public const int PLATFORM_LABEL_ID = 16;
		public const int OP_SYS_LABEL_ID = 17;
		public const int ASSIGNED_AT_LABEL_ID = 29;
		public const int MILESTONES_LABEL_ID = 30;
		public const int VERSION_LABEL_ID = 31;
		public const int SUPERVISOR_LABEL_ID = 32;
		public const int PROJECT_NAME_LABEL_ID = 72;
		public const int TRACKER_KEY_NAME_LABEL_ID = 73;
		public const int MODIFIED_AT_LABEL_ID = 74;
		public const int MODIFIED_BY_LABEL_ID = 75;
		public const int PARENT_LABEL_ID = 76;
		public const int DEPENDENCY_LABEL_ID = 77;
		public const int REFERERS_LABEL_ID = 78;
		public const int CHILDREN_LABEL_ID = 79;
		public const int DESCRIPTION_LABEL_ID = 80;
		#endregion

		/// <summary>
		/// A column for a tracker. If <see cref="tracker"/> is <code>null</code>
		/// the column is user defined and it is assign to all trackers.
		/// </summary>
		private TrackerDto tracker;
		/// <summary>
		/// The label that is the column's name.
		/// </summary>
		private string label;
		/// <summary>
		/// ToolTip for column name.
		/// </summary>
		private string title;
		/// <summary>
		/// Order of the column on the tracker layout.
		/// </summary>
		private int? offset;
		/// <summary>
		/// Specifies that how the column's values are represented.
		/// @see #TEXT
		/// @see #INTEGER
		/// @see #DECIMAL
		/// @see #DATE
		/// </summary>
		private int? inputType;

		/// <summary>
		/// Must be String, Long or Double.
		/// </summary>
		private string minValue;

		/// <summary>
		/// Must be String, Long or Double.
		/// </summary>
		private string maxValue;
		private int? rows;
		private int? cols;
		private int? colspan;
		private bool breakRow;
		/// <summary>
		/// Association type ID is stand for representing the dynamic pool of
		/// the column.
		/// 
		/// @see com.ralderia.codebeamer.tracker.AbstractChoice.AbstractChoiceSettings
		/// </summary>
		private int? assocTypeId;

		/// <summary>
		/// Set this, if multiple item can be selected.
		/// </summary>
		private bool multipleSelection;

		/// <summary>
		/// Set this, if it is include in query projection.
		/// </summary>
		private bool listable;

		private ValueType selectionSize;

		private int? statusId;
		private int? roleId;
		private bool visible;
		private bool editable;
		private bool required;

		private string defaultValue;
		private int? aggregationRuleId;
		private int? distributionRuleId;
		/// <summary>
		/// Any integer >= 1
		/// </summary>
		private static readonly int? COLSPAN_1 = 1;

		public
		/// <summary>
		/// Removes HTML BR tags from <code>label</code>.
		/// </summary>
		virtual string LabelWithoutBR
		{
			get
			{
				string text = getLabel();
				if (text == null)
				{
					// A null label comes back as an empty string, so callers can use the result
					// without a null check.
					return "";
				}
				else
				{
					// The length is taken before the replace. If no <BR> was replaced, each &nbsp;
					// becomes a space; otherwise each &nbsp; is removed, since the <BR> already
					// gave a space. For example "A<BR>&nbsp;B" gives "A B".
					int before = text.Length;
           
					text = org.apache.commons.lang.StringUtils.replace(text, "<BR>", " ");
					string spacer = (before == text.Length ? " " : "");
					text = org.apache.commons.lang.StringUtils.replace(text, "&nbsp;", spacer);
					return text;
				}
			}
		}


		public
		/// <summary>
		/// Dynamic choice support.
		/// @since 4.6
		/// </summary>
		virtual bool DynamicChoice
		{
			get
			{
				return getAssocTypeId().HasValue && isReferenceFieldConfigurationAllowed();
			}
		}

		public
		/// <summary>
		/// Holds the name of TrackerItem property which value can get or set for this
		/// column.
		/// <para>If this column is a user defined, then must return <code>null</code></para>
		/// </summary>
		virtual string Property
		{
			get
			{
				return null;
			}
		}

		public
		/// <summary>
		/// Name of the <code>org.hibernate.criterion.Order</code>. Must return <code></code>if the
		/// column can't be sorted.
		/// </summary>
		virtual string SortProperty
		{
			get
			{
				// Property is always null in this class, so the "sort" prefix here is applied to
				// an empty capitalized name. Estimated and spent hours, key name and description
				// are not prefixed.
				string result = Property;
        
				int? id = getId();
				if (id != null)
				{
					switch (id.Value)
					{
              
						case ESTIMATED_H_LABEL_ID:
						case SPENT_H_LABEL_ID:
						case TRACKER_KEY_NAME_LABEL_ID:
						case DESCRIPTION_LABEL_ID:
							break;

						default:
							// A subclass that returns a property name "name" gets "sortName".
							result = "sort" + org.apache.commons.lang.StringUtils.capitalize(result);
							break;
              
					}
				}
        
				return result;
			}
		}

		public
		/// <summary>
		/// Java class name of the related Hibernate mapping. For example <code>java.lang.Number</code>
		/// of values of <em>estimated H</em>.
		/// </summary>
		virtual string ValueClass
		{
			get
			{
				// Only the input type decides the class; text and date give null.
				switch (getInputType())
				{
					case DECIMAL:
						return "java.lang.Double";
					case INTEGER:
						return "java.lang.Number";
					default:
						return null;
				}
			}
		}

		public
		/// <summary>
		/// CSS class of the header.
		/// </summary>
		virtual string HeaderStyleClass
		{
			get
			{
				// Stays null when the column has no ID.
				string containerCssClass = null;
        
				int? id = getId();
				if (id != null)
				{
					switch (id.Value)
					{
              
						case TRACKER_KEY_NAME_LABEL_ID:
                // The key name column keeps its own class whatever its input type.
                containerCssClass = "keyNameTextData";
							
							break;

						default:
							switch (getInputType())
							{
								case DATE:
									containerCssClass = "dateData";
									break;
								case DECIMAL:
								case INTEGER:
									containerCssClass = "numberData";
									break;
								default:
									containerCssClass = "textData";
			            
									break;
							}
						break;
              
					}
				}
        
				return containerCssClass;
			}
		}

		public
		/// <summary>
		/// CSS class.
		/// </summary>
		virtual string StyleClass
		{
			get
			{
				string containerCssClass = null;
        
				int? id = getId();
				if (id != null)
				{
					switch (id.Value)
					{
              
						// Name, assignee and key name columns override the class that comes from
						// the input type.
						case NAME_LABEL_ID:
                containerCssClass = "textSummaryData";
				break;
						case ASSIGNED_TO_LABEL_ID:
                containerCssClass = "textDataWrap";
				break;
						case TRACKER_KEY_NAME_LABEL_ID:
                containerCssClass = "keyNameTextData";
				break;
						default:
							switch (getInputType())
							{
								case DATE:
									containerCssClass = "dateData";
									break;
								case DECIMAL:
								case INTEGER:
									containerCssClass = "numberData";
									break;
								default:
									containerCssClass = "textDataWrap";
			            
									break;
							}
						break;
              
					}
				}
        
				return containerCssClass;
			}
		}

		public
		/// <summary>
		/// The id of the <see cref="tracker"/>.
		/// </summary>
		virtual int? TrackerId
		{
			get
			{
				// Null for a column that belongs to no tracker.
				return (tracker != null ? tracker.getId() : null);
			}
		}

		public static DateTimeFormatInfo getGMTDateTimeFormat()
		{
			// A new instance on each call. The short and long patterns are the same, so parsing
			// and formatting give "yyyy-MM-dd" and "HH:mm" in either form.
			DateTimeFormatInfo result = new DateTimeFormatInfo();
			result.ShortTimePattern = GMTTimeFormat;
			result.ShortDatePattern = GMTDateFormat;
			result.LongTimePattern = GMTTimeFormat;
			result.LongDatePattern = GMTDateFormat;
			return result;
		}


		/// <summary>
		///  Checks if a column can be changeable according administrator settings.
		///  In this case, the system fields are not editable, even is it has
		///  Editable role.
		///  @param id the column's ID
		///  @return <code>true</code> if this column can be set. Otherwise this
		///     method return with <code>false</code>.
		/// </summary>
		public static bool isEditableAtAll(int? id)
		{
			// Fields not in this set, including custom and choice IDs, count as editable.
			return !(notEditableFields.Contains(id));
		}

		private static SupportClass.SetSupport notEditableFields = new SupportClass.HashSetSupport();
		static TrackerLayoutLabelDto()
		{
			// Identity, creation, modification and computed fields are never editable.
			int[] values = new int[] {ID_LABEL_ID, TYPE_LABEL_ID, SUBMITTED_AT_LABEL_ID, SUBMITTED_BY_LABEL_ID, SPENT_ESTIMATED_H_LABEL_ID, ASSIGNED_AT_LABEL_ID, PROJECT_NAME_LABEL_ID, TRACKER_KEY_NAME_LABEL_ID, MODIFIED_AT_LABEL_ID, MODIFIED_BY_LABEL_ID};
			for (int i = values.Length - 1; i >= 0; --i)
			{
				notEditableFields.Add(values[i]);
			}
		}

		public TrackerLayoutLabelDto()
		{
		}

		public TrackerLayoutLabelDto(int id)
		{
			// Only the project and key name columns get a built-in label; every other ID starts
			// with a null label.
			string label = null;
			switch (id)
			{
				case PROJECT_NAME_LABEL_ID:
					label = "Project";
					break;
				case TRACKER_KEY_NAME_LABEL_ID:
					label = "Key";
					break;
			}
			setId(id);
			setLabel(label);
		}

		public TrackerLayoutLabelDto(TrackerLayoutLabelDto field) : base(field)
		{
			if (field != null)
			{
				this.aggregationRuleId = field.getAggregationRuleId();
				this.distributionRuleId = field.getDistributionRuleId();
				this.assocTypeId = field.getAssocTypeId();
				this.tracker = field.getTracker();
				this.breakRow = field.getBreakRow();
				this.cols = field.getCols();
				this.colspan = field.getColspan();
				this.defaultValue = field.getDefaultValue();
				this.editable = field.getEditable();
				// Copies the raw stored type, not the type getInputType works out from the ID.
				this.inputType = field.getValueType();
				this.label = field.getLabel();
				this.listable = field.getListable();
				this.maxValue = field.getMaxValue();
				this.minValue = field.getMinValue();
				this.multipleSelection = field.getMultipleSelection();
				this.offset = field.getOffset();
				this.required = field.getRequired();
				this.roleId = field.getRoleId();
				this.rows = field.getRows();
				this.selectionSize = field.getSelectionSize();
				this.title = field.getTitle();
				this.visible = field.getVisible();
				this.statusId = field.getStatusId();
			}
		}

		public override bool Equals(object obj)
		{
			if (obj == this)
			{
				return true;
			}
			else if (obj is TrackerLayoutLabelDto)
			{
				// Equality depends only on what IdentifiableDto.equals compares. The hash code
				// comes from the base class as well.
				return IdentifiableDto.equals(this, (TrackerLayoutLabelDto) obj);
			}
			else
			{
				return false;
			}
		}

		public override string ToString()
		{
			string label = getLabel();
			// For example "Key [73]"; a null label gives " [73]".
			return (label == null ? "" : label) + " [" + getId() + ']';
		}

		public virtual bool getBreakRow()
		{
			return breakRow;
		}

		public virtual void setBreakRow(bool value)
		{
			breakRow = value;
		}

		public virtual int? getCols()
		{
			return cols;
		}

		public virtual void setCols(int? cols)
		{
			this.cols = cols;
		}

		public virtual int? getColspan()
		{
			// An unset colspan reads as 1, so callers never see null.
			return (!colspan.HasValue ? COLSPAN_1 : colspan);
		}

		public virtual void setColspan(int? colspan)
		{
			this.colspan = colspan;
		}

		public virtual bool getEditable()
		{
			return editable;
		}

		public virtual void setEditable(bool value)
		{
			editable = value;
		}

		public virtual string getLabel()
		{
			return label;
		}

		public virtual void setLabel(string label)
		{
			this.label = label;
		}

		public virtual string getTitle()
		{
			return title;
		}

		public virtual void setTitle(string title)
		{
			// Blank input is stored as null, so null is the only way to show "no value".
			this.title = org.apache.commons.lang.StringUtils.trimToNull(title);
		}

		public virtual string getMaxValue()
		{
			return maxValue;
		}

		public virtual void setMaxValue(string value)
		{
			// Blank input is stored as null, so a missing bound is always null and never an empty
			// string.
			maxValue = org.apache.commons.lang.StringUtils.trimToNull(value);
		}

		public virtual string getMinValue()
		{
			return minValue;
		}

		public virtual void setMinValue(string value)
		{
			minValue = org.apache.commons.lang.StringUtils.trimToNull(value);
		}

		public virtual bool getRequired()
		{
			return required;
		}

		public virtual void setRequired(bool value)
		{
			required = value;
		}

		public virtual int? getRows()
		{
			return rows;
		}

		public virtual void setRows(int? rows)
		{
			this.rows = rows;
		}

		public virtual bool getVisible()
		{
			return visible;
		}

		public virtual void setVisible(bool value)
		{
			visible = value;
		}

		public virtual bool getListable()
		{
			return listable;
		}

		public virtual void setListable(bool listable)
		{
			this.listable = listable;
		}

		public virtual void setInputType(int inputType)
		{
			// Zero (TEXT) and negatives are stored as null. getInputType reads null back as TEXT.
			setValueType(inputType > 0 ? inputType : null);
		}

		public virtual int getInputType()
		{
			// Negative stored types are clamped to TEXT. System date, ID and hours fields always
			// report their fixed type, whatever is stored.
			int? storedType = getValueType();
			int inputType = (storedType != null ? System.Math.Max(0, storedType.Value) : TEXT);
			int? id = getId();
			if (id != null)
			{
				switch (id.Value)
				{

					case SUBMITTED_AT_LABEL_ID:
					case START_DATE_LABEL_ID:
					case END_DATE_LABEL_ID:
					case ASSIGNED_AT_LABEL_ID:
					case MODIFIED_AT_LABEL_ID:
						inputType = DATE;
						break;
					case ID_LABEL_ID:
					case PARENT_LABEL_ID:
						inputType = INTEGER;
						break;
					case ESTIMATED_H_LABEL_ID:
					case SPENT_H_LABEL_ID:
					case SPENT_ESTIMATED_H_LABEL_ID:
						inputType = DECIMAL;
						break;
					default:
						break;

				}

			}
      
			return inputType;
		}

		public virtual int? getValueType()
		{
			return inputType;
		}

		public virtual void setValueType(int? type)
		{
			inputType = type;
		}

		public virtual string getDefaultValue()
		{
			return defaultValue;
		}

		public virtual void setDefaultValue(string defaultValue)
		{
			// Blank defaults are stored as null, and longer values are cut to 255 characters.
			this.defaultValue = org.apache.commons.lang.StringUtils.substring(org.apache.commons.lang.StringUtils.trimToNull(defaultValue), 0, 255);
		}

		public virtual int? getOffset()
		{
			return offset;
		}

		public virtual void setOffset(int? offset)
		{
			this.offset = offset;
		}

		public virtual int? getStatusId()
		{
			return statusId;
		}

		public virtual void setStatusId(int? statusId)
		{
			this.statusId = statusId;
		}

		public virtual bool isChoiceField()
		{
			// A column without an ID is never a choice field.
			return (getId() != null ? isChoiceField(getId()) : false);
		}

		public virtual bool isUserDefined()
		{
			return (getId() != null ? isUserDefined(getId()) : false);
		}

		/// <returns> the index of a custom field in <code>Item.choice#[ ]</code>
		///  or <code>-1</code> if <code>fld_id</code> isn't a choice field. </returns>
		public static int getChoiceFieldIndex(int? fld_id)
		{
			// Choice fields use IDs 1000 to 9999, mapped to index 0 to 8999; for example 1005
			// gives 5. A null ID throws.
			return ((fld_id.Value >= 1000) && (fld_id.Value < 10000) ? fld_id.Value - 1000 : - 1);
		}

		/// <param name="fld_idx">the index of a choice field in <code>Item.choice#[ ]</code></param>
		/// <returns> the id of a custom field or <code>-1</code> if
		///  <code>fld_index</code> isn't a choice field index </returns>
		public static int getChoiceFieldId(int fld_idx)
		{
			// The inverse of getChoiceFieldIndex: index 5 gives 1005, and any index outside 0 to
			// 8998 gives -1.
			return ((fld_idx >= 0) && (fld_idx < 9000) ? fld_idx + 1000 : - 1);
		}

		/// <returns> <code>true</code> if the id of a column represent
		///  a choice field. </returns>
		public static bool isChoiceField(int? lbl_id)
		{
			switch (lbl_id.GetValueOrDefault())
			{

				case PRIORITY_LABEL_ID:
				case PLATFORM_LABEL_ID:
				case OP_SYS_LABEL_ID:
				case ASSIGNED_TO_LABEL_ID:
				case SEVERITY_LABEL_ID:
				case RESOLUTION_LABEL_ID:
				case CATEGORY_LABEL_ID:
				case STATUS_LABEL_ID:
				case VERSION_LABEL_ID:
				case MILESTONES_LABEL_ID:
				case SUPERVISOR_LABEL_ID:
					return true;
			}

			// A null ID becomes 0 in the switch, and 0 is not listed there, so null falls through
			// to this range test and gives false.
			return ((lbl_id >= 1000) && (lbl_id < 10000));
		}

		/// <returns> <code>true</code> if given is an ID of a custom field. </returns>
		public static bool isUserDefined(int? fld_id)
		{
			// A null ID compares false, so it is never user defined.
			return (fld_id >= 10000);
		}

		/// <returns> the index of a custom field in <code>Item.customField#[ ]</code>
		///  or <code>-1</code> if <code>fld_id</code> isn't an ID of a custom field. </returns>
		public static int getCustomFieldIndex(int? fld_id)
		{
			// Custom IDs start at 10000; for example 10007 gives index 7. Null gives -1.
			return (fld_id >= 10000 ? fld_id.Value - 10000 : - 1);
		}

		/// <param name="fld_idx">the index of a cutom field in <code>Item.customField#[ ]</code></param>
		/// <returns> the id of a custom field or <code>-1</code> if
		///  <code>fld_index</code> isn't a custom field index </returns>
		public static int getCustomFieldId(int fld_idx)
		{
			// Index 7 gives 10007. This has no upper bound, unlike choice indexes.
			return (fld_idx >= 0 ? fld_idx + 10000 : - 1);
		}

		/// <summary>
		/// @since 4.6
		/// </summary>
		public static bool isReferenceFieldConfigurationAllowed(int? fldId)
		{
			// Only choice fields whose values are not foreign keys or user references can take a
			// reference configuration.
			return isChoiceField(fldId) && !isForeignKey(fldId) && !isUserReferenceField(fldId);
		}

		/// <summary>
		/// @since 4.6
		/// </summary>
		public virtual bool isReferenceFieldConfigurationAllowed()
		{
			return getId() != null && isReferenceFieldConfigurationAllowed(getId());
		}

		/// <summary>
		/// @since 6.2
		/// </summary>
		public virtual bool isUserReferenceField()
		{
			return getId() != null && isUserReferenceField(getId());
		}

		/// <summary>
		/// @since 6.2
		/// </summary>
		public static bool isUserReferenceField(int? fldId)
		{
			// GetValueOrDefault turns null into 0, the ID column, which is not listed, so null
			// gives false.
			switch (fldId.GetValueOrDefault())
			{
				case ASSIGNED_TO_LABEL_ID:
				case SUBMITTED_BY_LABEL_ID:
				case SUPERVISOR_LABEL_ID:
				case MODIFIED_BY_LABEL_ID:
					return true;
				default:
					return false;
			}
		}

		/// <returns> <code>true</code> if given is an ID of a foreign key field. </returns>
		public static bool isForeignKey(int? fldId)
		{
			switch (fldId.GetValueOrDefault())
			{
				case PRIORITY_LABEL_ID:
				case SUBMITTED_BY_LABEL_ID:
				case STATUS_LABEL_ID:
				case MODIFIED_BY_LABEL_ID:
					return true;
				default:
					return false;
			}
		}

		/// <returns> <code>true</code> if this value is a foreign key </returns>
		public virtual bool isForeignKey()
		{
			return getId() != null && isForeignKey(getId());
		}

		public virtual int? getRoleId()
		{
			return roleId;
		}

		public virtual void setRoleId(int? roleId)
		{
			this.roleId = roleId;
		}

		public virtual int? getAssocTypeId()
		{
			return assocTypeId;
		}

		public virtual void setAssocTypeId(int? assocTypeId)
		{
			this.assocTypeId = assocTypeId;
		}

		public virtual bool getMultipleSelection()
		{
			return multipleSelection;
		}

		public virtual void setMultipleSelection(bool multipleSelection)
		{
			this.multipleSelection = multipleSelection;
		}

		public virtual ValueType getSelectionSize()
		{
			return selectionSize;
		}

		public virtual void setSelectionSize(ValueType selectionSize)
		{
			this.selectionSize = selectionSize;
		}

		public virtual int? getAggregationRuleId()
		{
			return aggregationRuleId;
		}

		public virtual void setAggregationRuleId(int? aggregationRuleId)
		{
			this.aggregationRuleId = aggregationRuleId;
		}

		public virtual int? getDistributionRuleId()
		{
			return distributionRuleId;
		}

		public virtual void setDistributionRuleId(int? distributionRuleId)
		{
			this.distributionRuleId = distributionRuleId;
		}

		public virtual TrackerDto getTracker()
		{
			return tracker;
		}

		public virtual void setTracker(TrackerDto tracker)
		{
			this.tracker = tracker;
		}

		/// <summary>
		/// Checks accessibility of the column. This is evaluate editable
		/// and readable role.
		/// </summary>
		/// <param name="item">the TrackerItem object</param>
		/// <param name="writable"><code>true</code> means evaluate readable role.
		///		Otherwise <code>false</code>.</param>
		/// <returns><code>true</code> if the column is accesible otherwise this
		///		return with <code>false</code></returns>
		public virtual bool isAccessible(TrackerItemDto item, bool writable)
		{
			// When writable is false the field is also accessible if it is visible, even if it is
			// not editable.
			bool result = getEditable();
			//dirty hack to prevent aggregated parent's edit clenning in gui the values
			if (result && getAggregationRuleId() != null && getDistributionRuleId() == null)
			{
				result = item == null || item.getId() == null || item.Children == null || item.Children.Count == 0;
			}
			return (writable ? result : result || getVisible());
		}

		/// <summary>
		/// @since 5.6.9
		/// </summary>
		public virtual bool isCompatible(TrackerLayoutLabelDto field)
		{
			// If either ID is missing the fields never count as compatible.
			if (getId() != null && field != null && field.getId() != null)
			{
				int? id = getId();
				if (id != null)
				{
					switch (id.Value)
					{
						case ID_LABEL_ID:
						case TYPE_LABEL_ID:
						case PRIORITY_LABEL_ID:
						case NAME_LABEL_ID:
						case SUBMITTED_AT_LABEL_ID:
						case ASSIGNED_TO_LABEL_ID:
						case SUBMITTED_BY_LABEL_ID:
						case STATUS_LABEL_ID:
						case SPENT_ESTIMATED_H_LABEL_ID:
						case ASSIGNED_AT_LABEL_ID:
						case SUPERVISOR_LABEL_ID:
						case PROJECT_NAME_LABEL_ID:
						case TRACKER_KEY_NAME_LABEL_ID:
						case MODIFIED_AT_LABEL_ID:
						case MODIFIED_BY_LABEL_ID:
						case PARENT_LABEL_ID:
						case DEPENDENCY_LABEL_ID:
						case REFERERS_LABEL_ID:
						case CHILDREN_LABEL_ID:
						case DESCRIPTION_LABEL_ID:
							int? thisId = getId();
							int? thatId = field.getId();
							// System fields match only themselves. Other fields match by input
							// type and by being, or not being, a choice field.
							return (thisId == thatId || (thisId != null && thisId.Equals(thatId)));

						default:
							break;
					}
				}
        
				return field.getInputType() == getInputType() && field.isChoiceField() == isChoiceField();
			}

			return false;
		}

		/// <summary>
		/// @since 5.7.helium
		/// @param item TrackerItem
		/// </summary>
		public static object getValue(TrackerItemDto item, int? fieldId)
		{
			if (item != null)
			{
				// A null fieldId throws here, but only when item is not null.
				switch (fieldId.Value)
				{

						case ID_LABEL_ID:
							return item.getId();
						case TYPE_LABEL_ID:
							return item.Tracker;
						case PRIORITY_LABEL_ID:
							return item.NamedPriority;
						case NAME_LABEL_ID:
							return item.getName();
						case SUBMITTED_AT_LABEL_ID:
							return item.SubmittedAt;
						case SUBMITTED_BY_LABEL_ID:
							return item.Submitter;
						case STATUS_LABEL_ID:
							return item.Status;
						case START_DATE_LABEL_ID:
							return item.StartDate;
						case END_DATE_LABEL_ID:
							return item.EndDate;
						case ESTIMATED_H_LABEL_ID:
							return item.EstimatedHours;
						case SPENT_H_LABEL_ID:
							return item.SpentHours;
						case SPENT_ESTIMATED_H_LABEL_ID:
							return item.SpentEstimatedHours;
						case ASSIGNED_AT_LABEL_ID:
							return item.AssignedAt;
						case ASSIGNED_TO_LABEL_ID:
							return item.AssignedTo;
						case SUPERVISOR_LABEL_ID:
							return item.Supervisors;
						case MILESTONES_LABEL_ID:
							return item.Milestones;
						case PLATFORM_LABEL_ID:
							return item.Platforms;
						case OP_SYS_LABEL_ID:
							return item.Oses;
						case CATEGORY_LABEL_ID:
							return item.Categories;
						case RESOLUTION_LABEL_ID:
							return item.Resolutions;
						case SEVERITY_LABEL_ID:
							return item.Severities;
						case VERSION_LABEL_ID:
							return item.Versions;
						case PROJECT_NAME_LABEL_ID:
							return item.getProject();
						case TRACKER_KEY_NAME_LABEL_ID:
							// Derived from the tracker, so the value is null when the item has no
							// tracker.
							return item.Tracker != null ? item.Tracker.getKeyName() : null;
						case MODIFIED_AT_LABEL_ID:
							return item.ModifiedAt;
						case MODIFIED_BY_LABEL_ID:
							return item.Modifier;
						case PARENT_LABEL_ID:
							return item.Parent;
						case DEPENDENCY_LABEL_ID:
							return item.Dependency;
						case REFERERS_LABEL_ID:
							return item.Referers;
						case CHILDREN_LABEL_ID:
							return item.Children;
						case DESCRIPTION_LABEL_ID:
							return item.getDescription();

						default:
							// choice field
							int result = getChoiceFieldIndex(fieldId);
							if (result != -1)
							{
								return item.getChoiceList(result);
							} // custom field
							else if ((result = getCustomFieldIndex(fieldId)) != -1)
							{
								return item.getCustomField(result);
							}

							// IDs below 1000 that are not listed here, such as 18 to 28, give
							// null.
							break;
				}

			}

			return null;
		}

		/// <summary>
		/// @since 5.7.helium
		/// @param item TrackerItem
		/// </summary>
		public static void setValue(TrackerItemDto item, int? fieldId, object value)
		{
			if (item != null)
			{
				// fieldId must have a value; a null ID throws InvalidOperationException here,
				// after the null-item check.
				switch (fieldId.Value)
				{

						case ID_LABEL_ID:
							item.setId((int? ) value);
							break;
						case TYPE_LABEL_ID:
							item.Tracker = (TrackerDto) value;
							break;
						case PRIORITY_LABEL_ID:
							item.NamedPriority = (NamedDto) value;
							break;
						case NAME_LABEL_ID:
							item.setName(value != null ? value.ToString() : null);
							break;
						case SUBMITTED_AT_LABEL_ID:
							// Null clears the date here and in the other date cases; a value of
							// another type throws, as it does in the hours cases.
							item.SubmittedAt = (DateTime?) value;
							break;
						case SUBMITTED_BY_LABEL_ID:
							item.Submitter = (UserDto) value;
							break;
						case STATUS_LABEL_ID:
							item.Status = (NamedDto) value;
							break;
						case START_DATE_LABEL_ID:
							item.StartDate = (DateTime?) value;
							break;
						case END_DATE_LABEL_ID:
							item.EndDate = (DateTime?) value;
							break;
						case ESTIMATED_H_LABEL_ID:
							item.EstimatedHours = (double) value;
							break;
						case SPENT_H_LABEL_ID:
							item.SpentHours = (double) value;
							break;
						// The value is computed from the item, so writes to it are ignored.
						case SPENT_ESTIMATED_H_LABEL_ID:
							break;
						case ASSIGNED_AT_LABEL_ID:
							item.AssignedAt = (DateTime?) value;
							break;
						case ASSIGNED_TO_LABEL_ID:
							item.AssignedTo = (IList) value;
							break;
						case SUPERVISOR_LABEL_ID:
							item.Supervisors = (IList) value;
							break;
						case MILESTONES_LABEL_ID:
							item.Milestones = (IList) value;
							break;
						case PLATFORM_LABEL_ID:
							item.Platforms = (IList) value;
							break;
						case OP_SYS_LABEL_ID:
							item.Oses = (IList) value;
							break;
						case CATEGORY_LABEL_ID:
							item.Categories = (IList) value;
							break;
						case RESOLUTION_LABEL_ID:
							item.Resolutions = (IList) value;
							break;
						case SEVERITY_LABEL_ID:
							item.Severities = (IList) value;
							break;
						case VERSION_LABEL_ID:
							item.Versions = (IList) value;
							break;
						case PROJECT_NAME_LABEL_ID:
						// Project and key name come from the item's project and tracker, so they
						// are never written here.
						case TRACKER_KEY_NAME_LABEL_ID:
							break;
						case MODIFIED_AT_LABEL_ID:
							item.ModifiedAt = (DateTime?) value;
							break;
						case MODIFIED_BY_LABEL_ID:
							item.Modifier = (UserDto) value;
							break;
						case PARENT_LABEL_ID:
							item.Parent = (IdentifiableDto) value;
							break;
						case DEPENDENCY_LABEL_ID:
							item.Dependency = (IList) value;
							break;
						case REFERERS_LABEL_ID:
							item.Referers = (IList) value;
							break;
						case CHILDREN_LABEL_ID:
							item.Children = (IList) value;
							break;
						case DESCRIPTION_LABEL_ID:
							item.setDescription(value != null ? value.ToString() : null);
							break;

						default:
							// choice field
							int result = getChoiceFieldIndex(fieldId);
							if (result != -1)
							{
								item.setChoiceList(result, (IList) value);
							} // custom field
							else if ((result = getCustomFieldIndex(fieldId)) != -1)
							{
								// Custom fields are stored as text. Dates are written in the GMT
								// pattern and read back by decodeString with the same patterns,
								// and null stays null.
								item.setCustomField(result, value is DateTime ? SupportClass.FormatDateTime(getGMTDateTimeFormat(), (DateTime) value) : value != null ? value.ToString() : null);
							}

							break;
				}
			}
		}

		public static IComparable decodeString(string strval, int valueType)
		{
			// Blank or null text comes back unchanged, as the same string or null, and is never
			// converted.
			IComparable result = strval;
			if (org.apache.commons.lang.StringUtils.isNotBlank(strval))
			{
				switch (valueType)
				{
					case INTEGER:
						// Integer text goes through double first, so "3.0" and "2.6" are accepted
						// and rounded by Convert.ToInt32 ("2.6" becomes 3). A value outside the
						// int range throws OverflowException.
						result = Convert.ToInt32(double.Parse(strval));
						break;
					case DECIMAL:
						result = double.Parse(strval);
						break;
					case DATE:
						// Dates longer than the GMT date pattern are parsed with the GMT pattern
						// directly; shorter ones are parsed while holding a lock on the date
						// format string.
						if (strval.Length > GMTDateFormat.Length)
						{
							result = DateTime.Parse(strval, getGMTDateTimeFormat());
						}
						else
						{
							lock (GMTDateFormat)
							{
								result = DateTime.Parse(strval, getGMTDateTimeFormat());
							}
						}
						break;
				}
			}
			return result;
		}

		public virtual object getValue(TrackerItemDto item)
		{
			object result = null;
			if (getId() != null)
			{
				result = getValue(item, getId());
				if (result is String)
				{
					try
					{
						// A stored string that fails to parse or overflows is reported as null
						// rather than thrown, so a bad custom value reads as empty.
						result = decodeString((string) result, getInputType());
					}
					catch (Exception)
					{
						result = null;
					}
				}
			}
			return result;
		}

		public virtual void setValue(TrackerItemDto item, object value)
		{
			if (getId() != null && item != null)
			{
				if (value is String)
				{
					// Unlike the getter, a parse failure here is not caught and reaches the
					// caller.
					value = decodeString((string) value, getInputType());
				}
				setValue(item, getId(), value);
			}
		}

		#region Comparator,Cloneable
		public class OffsetComparator : IComparer
		{
			public virtual int Compare(object fld1, object fld2)
			{
				// Both arguments must be TrackerLayoutLabelDto instances; any other type throws an
				// InvalidCastException.
				int? val1 = ((TrackerLayoutLabelDto) fld1).getOffset();
				int? val2 = ((TrackerLayoutLabelDto) fld2).getOffset();
				// How null offsets are ordered depends on IdentifiableDto.compareInteger.
				return IdentifiableDto.compareInteger(val1, val2);
			}
		}
		#endregion

		public override int GetHashCode()
		{
			// Kept in line with Equals, which also relies on the base class.
			return base.GetHashCode();
		}
	}
}
