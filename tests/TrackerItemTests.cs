using System.Collections;
using com.ralderia.codebeamer.persistence.dto;
using com.ralderia.codebeamer.persistence.dto.@base;
using Xunit;

namespace Backend.Tests
{
	public class TrackerItemTests
	{
		private static TrackerItemDto Item(int id, TrackerDto tracker)
		{
			TrackerItemDto item = new TrackerItemDto(id);
			item.Tracker = tracker;
			return item;
		}

		[Fact]
		public void ChoiceListsAndCustomFieldsAreKeptByIndex()
		{
			TrackerItemDto item = new TrackerItemDto(1);
			IList choices = new ArrayList { new NamedDto(1, "red") };
			// Values are stored by field index, and the same list instance is handed back.
			item.setChoiceList(2, choices);
			item.setCustomField(3, "text");

			Assert.Same(choices, item.getChoiceList(2));
			Assert.Null(item.getChoiceList(1));
			Assert.Equal("text", item.getCustomField(3));

			// A blank custom value or a null list clears the slot, so a later get gives null.
			item.setCustomField(3, "  ");
			item.setChoiceList(2, null);
			Assert.Null(item.getCustomField(3));
			Assert.Null(item.getChoiceList(2));
		}

		[Fact]
		public void ItemWithoutChoiceFieldsGivesAnEmptyChoiceMap()
		{
			// An item without choice fields yields an empty map, never null.
			IDictionary choices = new TrackerItemDto(1).getChoiceList();
			Assert.NotNull(choices);
			Assert.Empty(choices);
		}

		[Fact]
		public void DerivedValuesComeFromTrackerStatusAndHours()
		{
			TrackerDto tracker = new TrackerDto(5, "Bugs");
			tracker.setKeyName("BUG");
			TrackerItemDto item = Item(12, tracker);
			// Closed follows from the status id matching STATUS_CLOSED.
			item.Status = new NamedDto(TrackerItemDto.STATUS_CLOSED, "Closed");
			item.EstimatedHours = 4;
			item.SpentHours = 3;
			item.Parent = new IdentifiableDto(11);

			// The key is the tracker key name, a dash and the id. Without a tracker only the id
			// remains.
			Assert.Equal("BUG-12", item.KeyAndId);
			Assert.Equal("12", new TrackerItemDto(12).KeyAndId);
			Assert.True(item.Closed);
			// Spent over estimated: 3 / 4 = 0.75. A zero estimate gives null instead of dividing.
			Assert.Equal(0.75, item.SpentEstimatedHours);
			// A parent given as a bare identifiable is turned into an item that shares this item's
			// tracker, and Parent then returns that same object.
			Assert.Equal(11, item.ParentItem.getId());
			Assert.Same(tracker, item.ParentItem.Tracker);
			Assert.Same(item.ParentItem, item.Parent);

			item.EstimatedHours = 0;
			Assert.Null(item.SpentEstimatedHours);
		}

		[Fact]
		public void CopiesKeepTheFieldsAndClonesOwnTheirMaps()
		{
			TrackerItemDto item = Item(12, new TrackerDto(5, "Bugs"));
			item.setName("Crash");
			item.Aggregated = true;
			item.setCustomField(0, "a");

			TrackerItemDto copy = new TrackerItemDto(item);
			Assert.Equal("Crash", copy.getName());
			Assert.True(copy.Aggregated);
			Assert.Equal("a", copy.getCustomField(0));

			// The clone owns its custom field map, so changing it leaves the source at "a".
			TrackerItemDto clone = (TrackerItemDto) item.Clone();
			clone.setCustomField(0, "b");
			Assert.Equal("a", item.getCustomField(0));
		}

		[Fact]
		public void HistoryEventListClonesIntoACopy()
		{
			TrackerItemHistoryEventListDto events = new TrackerItemHistoryEventListDto();
			events.TaskId = 12;
			events.EventList = new ArrayList { new TrackerItemHistoryEventDto() };

			TrackerItemHistoryEventListDto clone = (TrackerItemHistoryEventListDto) events.Clone();
			Assert.NotSame(events, clone);
			Assert.Equal(12, clone.TaskId);
			// The clone is shallow, so both share one event list.
			Assert.Same(events.EventList, clone.EventList);
		}

		[Fact]
		public void ItemsOrderByTrackerThenIdWithNullsLast()
		{
			TrackerDto apps = new TrackerDto(1, "Apps");
			TrackerDto bugs = new TrackerDto(2, "Bugs");

			// Tracker decides before id: item 9 in Apps precedes item 1 in Bugs. A null item sorts
			// last.
			Assert.True(Item(9, apps).CompareTo(Item(1, bugs)) < 0);
			Assert.True(Item(1, bugs).CompareTo(Item(2, bugs)) < 0);
			Assert.True(TrackerItemDto.compareTrackerItems(null, Item(1, bugs)) > 0);
			// Equality ignores the tracker and compares ids only.
			Assert.True(Item(1, bugs).Equals(Item(1, apps)));
		}
	}
}
