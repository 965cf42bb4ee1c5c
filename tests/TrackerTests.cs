using System.Collections.Generic;
using com.ralderia.codebeamer.persistence.dto;
using com.ralderia.codebeamer.persistence.dto.@base;
using Xunit;

namespace Backend.Tests
{
	public class TrackerTests
	{
		[Fact]
		public void TrackerTypeDecidesCategoryNamesAndLinks()
		{
			TrackerDto tracker = new TrackerDto(7, "Bugs");
			// The tracker type alone decides category state, item name, interwiki link and URL.
			tracker.setType(new TrackerTypeDto { Id = TrackerTypeDto.BUG });
			Assert.False(tracker.Category);
			Assert.Equal("Tracker", tracker.TrackerTypeName);
			Assert.Equal("Issue", tracker.ItemName);
			Assert.Equal("[TRACKER:7]", tracker.InterwikiLink);
			Assert.Equal("/proj/tracker/browseTracker.do?tracker_id=7", tracker.UrlLink);

			// A config items type makes this a category, which switches the link prefix, browse
			// path and icon.
			tracker.setType(new TrackerTypeDto { Id = TrackerTypeDto.CONFIG_ITEMS });
			Assert.True(tracker.Category);
			Assert.Equal("Configuration Item", tracker.ItemName);
			Assert.Equal("[CMDB:7]", tracker.InterwikiLink);
			Assert.Equal("/proj/cmdb/browseCategory.do?tracker_id=7", tracker.UrlLink);
			Assert.Equal("/images/entity/category.gif", tracker.IconUrl);
		}

		[Fact]
		public void TrackerTypeChecksSplitAtConfigItems()
		{
			TrackerTypeDto task = new TrackerTypeDto { Id = TrackerTypeDto.TASK };
			TrackerTypeDto category = new TrackerTypeDto { Id = TrackerTypeDto.CONFIG_ITEMS };

			// A true second argument asks for a category type. A task passes only as a plain
			// tracker type.
			Assert.True(TrackerTypeDto.isA(task, false));
			Assert.False(TrackerTypeDto.isA(task, true));
			Assert.True(TrackerTypeDto.isA(category, true));
			// A type with no id is not a tracker type, and null is not a category type.
			Assert.False(TrackerTypeDto.isTrackerType(new TrackerTypeDto()));
			Assert.False(TrackerTypeDto.isCategoryType(null));
		}

		[Fact]
		public void TrackersSortByProjectThenNameAndHashByIdAsTheyCompare()
		{
			TrackerDto inApollo = new TrackerDto(1, "Zeta");
			inApollo.setProject(new ProjectDto(1, "Apollo"));
			TrackerDto inGemini = new TrackerDto(2, "Alpha");
			inGemini.setProject(new ProjectDto(2, "Gemini"));

			// Project outranks the tracker's own name: Zeta in the first project sorts before
			// Alpha in the second.
			Assert.True(inApollo.CompareTo(inGemini) < 0);
			// Names are not compared ordinally, so lowercase a still precedes uppercase B.
			Assert.True(new TrackerDto(3, "a").CompareTo(new TrackerDto(4, "B")) < 0);
			// A null tracker sorts last.
			Assert.True(TrackerDto.compareTrackers(null, inApollo) > 0);

			// Equality and hash use the id only, so a same-id tracker with another name is found
			// in the set.
			HashSet<TrackerDto> trackers = new HashSet<TrackerDto> { new TrackerDto(5, "A") };
			Assert.True(new TrackerDto(5, "A").Equals(new TrackerDto(5, "B")));
			Assert.Contains(new TrackerDto(5, "B"), trackers);
		}

		[Fact]
		public void WorkflowTransitionNamesItsStatuses()
		{
			WorkflowTransitionDto transition = new WorkflowTransitionDto();
			transition.setName("Close");
			transition.FromStatus = new NamedDto(1, "New");

			Assert.Equal(1, transition.FromStatusId);
			// An unset target status gives a null id and prints as Unset.
			Assert.Null(transition.ToStatusId);
			Assert.Equal("Close: New -> Unset", transition.ToString());
		}
	}
}
