/*
 * Builds a project, a tracker with a two-field layout and an item of that tracker, then writes the
 * item's summary and due date through layout fields looked up by label. It prints the links,
 * descriptions and values that the records derive from what was set. The layout is the only path
 * used here to reach the item's fields, so the labels must be set before getFieldByName is asked
 * for them.
 */
using System;
using System.Collections;
using com.ralderia.codebeamer.persistence.dto;
using com.ralderia.codebeamer.persistence.dto.@base;

/// <summary>
/// Uses the records as a caller would: builds a project with a tracker, writes and reads an item's
/// fields through the tracker's layout, and prints what the records computed.
/// </summary>
public class Program
{
	public static void Main()
	{
		ProjectDto project = new ProjectDto(1, "Apollo");
		project.StartDate = DateTime.Today.AddDays(-7);
		project.setEndDate(DateTime.Today.AddDays(-1));

		TrackerDto tracker = new TrackerDto(5, "Bugs");
		tracker.setKeyName("BUG");
		tracker.setProject(project);

		TrackerLayoutLabelDto summary = new TrackerLayoutLabelDto(TrackerLayoutLabelDto.NAME_LABEL_ID);
		summary.setLabel("Summary");
		// An id of 10000 or above is a user-defined field. LayoutTests shows id 10002 landing in
		// getCustomField(2), and the Due line below reads this field from custom slot 0.
		TrackerLayoutLabelDto due = new TrackerLayoutLabelDto(10000);
		due.setLabel("Due");
		due.setInputType(TrackerLayoutLabelDto.DATE);
		TrackerLayoutDto layout = new TrackerLayoutDto(tracker, new ArrayList { summary, due });

		TrackerItemDto item = new TrackerItemDto(12);
		item.Tracker = tracker;
		layout.getFieldByName("Summary").setValue(item, "Crash on start");
		// The date goes into the custom slot as text, which LayoutTests expects as "2024-03-05
		// 14:30". Reading it back through the layout turns it into a DateTime again.
		layout.getFieldByName("Due").setValue(item, new DateTime(2024, 3, 5, 14, 30, 0));

		ReadOnlyProjectDto shared = new ReadOnlyProjectDto(project);

		Console.WriteLine("Project:   " + project.InterwikiLink + " " + shared.getName() + " (" + project.StyleClass + ")");
		Console.WriteLine("Tracker:   " + tracker);
		Console.WriteLine("Item:      " + item + " -> " + item.UrlLink);
		Console.WriteLine("Due field: " + item.getCustomField(0) + " read back as " + layout.getItemFieldValueByFieldName(item, "Due"));
		// The input holds spaces, an empty entry and a repeated address to show how splitEmails
		// treats them. The result is copied into an ArrayList so that string.Join receives an
		// object array.
		Console.WriteLine("Emails:    " + string.Join(", ", new ArrayList(UserDto.splitEmails(" ann@x; ;bob@x;ann@x")).ToArray()));
		// Two separate references wrap the same item. ToString gives the type and id joined by a
		// dash, as LinkTests expects "9-12".
		Console.WriteLine("Reference: " + new ReferenceDto(item) + " " + new ReferenceDto(item).ShortDescription);
	}
}
