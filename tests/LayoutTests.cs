/*
 * Checks reading and writing item fields through layout labels, field lookup by id, id text, name
 * and matching label, defaults per status, and layout equality and cloning. It also covers how
 * labels are classified and decoded by id and value type, how default values are normalized, how a
 * linked label falls back to its template, the order of choice options, and the sort options of
 * views. Fields() supplies the five labels that most tests share.
 */
using System;
using System.Collections;
using com.ralderia.codebeamer.persistence.dto;
using com.ralderia.codebeamer.persistence.dto.@base;
using Xunit;

namespace Backend.Tests
{
	public class LayoutTests
	{
		/// <summary>
		/// This is a user-defined field id whose value lands in custom slot 2.
		/// </summary>
		private const int DUE_FIELD_ID = 10002;

		private static TrackerLayoutLabelDto Field(int id, string label, int inputType)
		{
			TrackerLayoutLabelDto field = new TrackerLayoutLabelDto(id);
			field.setLabel(label);
			field.setInputType(inputType);
			return field;
		}

		/// <summary>
		/// Builds a new list on each call, so no test sees another's changes. The id label gets
		/// neither a label text nor an input type.
		/// </summary>
		private static IList Fields()
		{
			return new ArrayList
			{
				new TrackerLayoutLabelDto(TrackerLayoutLabelDto.ID_LABEL_ID),
				Field(TrackerLayoutLabelDto.NAME_LABEL_ID, "Summary", TrackerLayoutLabelDto.TEXT),
				Field(TrackerLayoutLabelDto.STATUS_LABEL_ID, "Status", TrackerLayoutLabelDto.TEXT),
				Field(TrackerLayoutLabelDto.END_DATE_LABEL_ID, "End", TrackerLayoutLabelDto.DATE),
				Field(DUE_FIELD_ID, "Due", TrackerLayoutLabelDto.DATE),
			};
		}

		[Fact]
		public void ItemFieldsAreReadAndWrittenThroughTheLayoutLabels()
		{
			TrackerLayoutDto layout = new TrackerLayoutDto(new TrackerDto(5, "Bugs"), Fields());
			TrackerItemDto item = new TrackerItemDto(12);
			NamedDto open = new NamedDto(1, "Open");
			DateTime due = new DateTime(2024, 3, 5, 14, 30, 0);

			// The lookup by name ignores case, since "summary" finds "Summary". Writing that field
			// sets the item's name.
			layout.getFieldByName("summary").setValue(item, "Crash");
			// The choice value is stored as the object given, so reading it back gives the same
			// instance.
			layout.getField(TrackerLayoutLabelDto.STATUS_LABEL_ID).setValue(item, open);
			// getField also takes an id written as text. The date text is expected to be decoded
			// into a DateTime stored in EndDate.
			layout.getField("9").setValue(item, "2024-01-31");
			layout.getFieldByName("Due").setValue(item, due);

			Assert.Equal("Crash", item.getName());
			Assert.Same(open, layout.getItemFieldValueByFieldName(item, "Status"));
			Assert.Equal(new DateTime(2024, 1, 31), item.EndDate);
			// The custom slot holds the date as text without seconds. getValue decodes it back,
			// and it equals due only because due has zero seconds.
			Assert.Equal("2024-03-05 14:30", item.getCustomField(2));
			Assert.Equal(due, layout.getField(DUE_FIELD_ID).getValue(item));

			// Writing null clears the end date.
			layout.getFieldByName("End").setValue(item, null);
			Assert.Null(item.EndDate);
		}

		[Fact]
		public void LayoutLookupsFindFieldsOrGiveNull()
		{
			TrackerLayoutDto layout = new TrackerLayoutDto(null, Fields());

			// An id given as text finds its field. An unknown id, a null key, a layout made with
			// no arguments and a layout with an empty list all give null.
			Assert.Equal(DUE_FIELD_ID, layout.getField((object) "10002").getId());
			Assert.Null(layout.getField(99));
			Assert.Null(layout.getField((object) null));
			Assert.Null(layout.getFieldByName("Nothing"));
			Assert.Null(new TrackerLayoutDto().getField(TrackerLayoutLabelDto.NAME_LABEL_ID));
			Assert.Null(new TrackerLayoutDto(null, new ArrayList()).getField(TrackerLayoutLabelDto.NAME_LABEL_ID));

			// Matching uses the label, regardless of case, and the input type, not the id. So
			// 10009 finds 10002, while a text field with the same label finds nothing.
			Assert.Equal(DUE_FIELD_ID, layout.getMatchingField(Field(10009, "due", TrackerLayoutLabelDto.DATE)).getId());
			Assert.Null(layout.getMatchingField(Field(10009, "due", TrackerLayoutLabelDto.TEXT)));
		}

		[Fact]
		public void DefaultsAreLookedUpPerStatus()
		{
			TrackerLayoutLabelDto name = Field(TrackerLayoutLabelDto.NAME_LABEL_ID, "Summary", TrackerLayoutLabelDto.TEXT);
			IDictionary perField = new Hashtable { { TrackerLayoutLabelDto.NAME_LABEL_ID, name } };
			TrackerLayoutDto layout = new TrackerLayoutDto(null, Fields());
			// The key is boxed as int? 1. Status 1 gets back the same map, and an unknown or null
			// status gets an empty map rather than null.
			layout.setDefaultsPerStatusAndField(new Hashtable { { (int?) 1, perField } });

			Assert.Same(perField, layout.getDefaultsPerField(1));
			Assert.Empty(layout.getDefaultsPerField(2));
			Assert.Empty(layout.getDefaultsPerField(null));
		}

		[Fact]
		public void LayoutsWithEqualFieldsAreEqualAndCloneIntoACopy()
		{
			IList fields = Fields();
			TrackerLayoutDto layout = new TrackerLayoutDto(new TrackerDto(5, "Bugs"), fields);

			// Layouts are equal when their fields are equal, whatever their trackers. A layout
			// holding only one of the fields is not equal.
			Assert.True(layout.Equals(new TrackerLayoutDto(null, new ArrayList(fields))));
			Assert.False(layout.Equals(new TrackerLayoutDto(null, new ArrayList { fields[1] })));

			// The clone is a new layout that is equal to the original and shares its tracker
			// instance.
			TrackerLayoutDto clone = (TrackerLayoutDto) layout.Clone();
			Assert.NotSame(layout, clone);
			Assert.True(layout.Equals(clone));
			Assert.Same(layout.getTracker(), clone.getTracker());
		}

		[Fact]
		public void ColumnsAreClassifiedByTheirIds()
		{
			// The status column and 1005 are choice fields. Index and id convert both ways (1005
			// to 5 and back), a user-defined id maps to its slot (10007 to 7), and a null id gives
			// -1.
			Assert.True(TrackerLayoutLabelDto.isChoiceField(TrackerLayoutLabelDto.STATUS_LABEL_ID));
			Assert.True(TrackerLayoutLabelDto.isChoiceField(1005));
			Assert.False(TrackerLayoutLabelDto.isChoiceField(TrackerLayoutLabelDto.NAME_LABEL_ID));
			Assert.Equal(5, TrackerLayoutLabelDto.getChoiceFieldIndex(1005));
			Assert.Equal(1005, TrackerLayoutLabelDto.getChoiceFieldId(5));
			Assert.True(TrackerLayoutLabelDto.isUserDefined(10007));
			Assert.Equal(7, TrackerLayoutLabelDto.getCustomFieldIndex(10007));
			Assert.Equal(-1, TrackerLayoutLabelDto.getCustomFieldIndex(null));

			// The id and modified-at columns can never be edited, while the name and user-defined
			// fields can.
			Assert.False(TrackerLayoutLabelDto.isEditableAtAll(TrackerLayoutLabelDto.ID_LABEL_ID));
			Assert.False(TrackerLayoutLabelDto.isEditableAtAll(TrackerLayoutLabelDto.MODIFIED_AT_LABEL_ID));
			Assert.True(TrackerLayoutLabelDto.isEditableAtAll(TrackerLayoutLabelDto.NAME_LABEL_ID));
			Assert.True(TrackerLayoutLabelDto.isEditableAtAll(10007));

			// The modified-at label reports DATE even though TEXT was set on it.
			Assert.Equal(TrackerLayoutLabelDto.DATE, Field(TrackerLayoutLabelDto.MODIFIED_AT_LABEL_ID, "m", TrackerLayoutLabelDto.TEXT).getInputType());
		}

		[Fact]
		public void DecodeStringConvertsByValueTypeAndKeepsBlankText()
		{
			// Integer text is rounded, so "2.6" becomes 3 rather than 2. Dates decode with or
			// without a time. Blank text comes back unchanged as a string, and text that is not a
			// number throws FormatException.
			Assert.Equal(3, TrackerLayoutLabelDto.decodeString("2.6", TrackerLayoutLabelDto.INTEGER));
			Assert.Equal(1.5, TrackerLayoutLabelDto.decodeString("1.5", TrackerLayoutLabelDto.DECIMAL));
			Assert.Equal(new DateTime(2024, 3, 5), TrackerLayoutLabelDto.decodeString("2024-03-05", TrackerLayoutLabelDto.DATE));
			Assert.Equal(new DateTime(2024, 3, 5, 14, 30, 0), TrackerLayoutLabelDto.decodeString("2024-03-05 14:30", TrackerLayoutLabelDto.DATE));
			Assert.Equal("  ", TrackerLayoutLabelDto.decodeString("  ", TrackerLayoutLabelDto.INTEGER));
			Assert.Throws<FormatException>(() => TrackerLayoutLabelDto.decodeString("x", TrackerLayoutLabelDto.INTEGER));
		}

		[Fact]
		public void DefaultValueIsTrimmedBlankAsNullAndCutTo255()
		{
			TrackerLayoutLabelDto field = new TrackerLayoutLabelDto(TrackerLayoutLabelDto.NAME_LABEL_ID);
			// The value is trimmed, a 300-character value is cut to 255 characters, and a blank
			// value becomes null.
			field.setDefaultValue(" abc ");
			Assert.Equal("abc", field.getDefaultValue());
			field.setDefaultValue(new string('x', 300));
			Assert.Equal(255, field.getDefaultValue().Length);
			field.setDefaultValue(" ");
			Assert.Null(field.getDefaultValue());
		}

		[Fact]
		public void LinkedLabelFallsBackToItsTemplate()
		{
			// The label and offset left unset on the own label come from the template. A title set
			// to NULL_VALUE gives null instead of the template's title, while an unset title takes
			// the template's.
			TrackerLayoutLabelDto template = Field(DUE_FIELD_ID, "Due", TrackerLayoutLabelDto.DATE);
			template.setTitle("Due date");
			template.setOffset(4);
			TrackerLayoutLabelDto own = new TrackerLayoutLabelDto(DUE_FIELD_ID);
			own.setTitle(LinkedLayoutLabelDto.NULL_VALUE);

			LinkedLayoutLabelDto linked = new LinkedLayoutLabelDto(own, template);
			Assert.Equal("Due", linked.getLabel());
			Assert.Equal(4, linked.getOffset());
			Assert.Null(linked.getTitle());
			Assert.Equal("Due date", new LinkedLayoutLabelDto(new TrackerLayoutLabelDto(DUE_FIELD_ID), template).getTitle());
		}

		[Fact]
		public void ChoiceOptionsOfOneFieldOrderByOffsetThenName()
		{
			TrackerDto tracker = new TrackerDto(5, "Bugs");
			// With equal second arguments, the last argument decides first: 1 sorts before 2
			// although Zeta follows Alpha. A larger second argument sorts later, and names that
			// differ only in case, with the other values equal, compare as 0 despite different
			// third arguments.
			TrackerChoiceOptionDto late = new TrackerChoiceOptionDto(tracker, 7, 1, "Alpha", true, 2);
			TrackerChoiceOptionDto early = new TrackerChoiceOptionDto(tracker, 7, 2, "Zeta", true, 1);

			Assert.True(early.CompareTo(late) < 0);
			Assert.True(new TrackerChoiceOptionDto(tracker, 8, 2, "Zeta", true, 1).CompareTo(late) > 0);
			Assert.True(new TrackerChoiceOptionDto(tracker, 7, 3, "b", true, 1).CompareTo(new TrackerChoiceOptionDto(tracker, 7, 4, "B", true, 1)) == 0);
		}

		[Fact]
		public void ViewsReadTheirSortOptionsAndCompareByIdAndName()
		{
			TrackerViewDto view = new TrackerViewDto();
			// Without a sorting the default sort is null and the order is "A".
			Assert.Null(view.DefaultSort);
			Assert.Equal("A", view.DefaultOrder);

			// The first entry splits at the dash into the column and its order.
			view.Sorting = "prio-D;date-A";
			Assert.Equal("prio", view.DefaultSort);
			Assert.Equal("D", view.DefaultOrder);
			// The first entry has no order, and the order is expected as "D" from the next entry,
			// not the trailing "A".
			view.Sorting = "prio;date-D;name-A";
			Assert.Equal("D", view.DefaultOrder);

			TrackerViewDto first = new TrackerViewDto();
			first.setId(1);
			first.setName("Open");
			TrackerViewDto second = new TrackerViewDto();
			second.setId(2);
			second.setName("Open");
			// Views with the same name but different ids are not equal.
			Assert.False(first.Equals(second));
		}
	}
}
