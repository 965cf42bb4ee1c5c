/*
 * Checks the identity of named and identifiable records: trimming, blank names stored as null,
 * equality, hashing and ordering. It also checks the id, name and description comparators,
 * including where nulls go, and StringUtils.CountMatches with an empty pattern.
 */
using System.Collections;
using System.Threading.Tasks;
using com.ralderia.codebeamer.persistence.dto;
using com.ralderia.codebeamer.persistence.dto.@base;
using org.apache.commons.lang;
using Xunit;

namespace Backend.Tests
{
	public class IdentityTests
	{
		[Fact]
		public void NamedRecordsAreEqualByIdAndTrimmedNameAndSortByName()
		{
			// The name is trimmed on construction. Equality and the hash use the id and the
			// trimmed name.
			NamedDto alpha = new NamedDto(1, "  Alpha ");
			NamedDto same = new NamedDto(1, "Alpha");

			Assert.Equal("Alpha", alpha.getName());
			Assert.True(alpha.Equals(same));
			Assert.Equal(alpha.GetHashCode(), same.GetHashCode());
			Assert.False(alpha.Equals(new NamedDto(1, "Beta")));
			Assert.False(alpha.Equals(new NamedDto(2, "Alpha")));
			// Alpha sorts before beta although its id is larger, so the name decides before the id
			// does.
			Assert.True(alpha.CompareTo(new NamedDto(0, "beta")) < 0);
			Assert.True(new IdentifiableDto(2).CompareTo(new IdentifiableDto(1)) > 0);
		}

		[Fact]
		public void BlankNamesAreStoredAsNull()
		{
			// A name of only whitespace is stored as null, whether it comes through the
			// constructor or the setter.
			Assert.Null(new NamedDto(1, "   ").getName());
			NamedDto named = new NamedDto(1, "x");
			named.setName("\t ");
			Assert.Null(named.getName());
		}

		[Fact]
		public void CountingMatchesOfAnEmptyTextEndsWithNone()
		{
			// The call runs on a task with a 10-second wait, so a count that never finishes fails
			// the test instead of hanging it. An empty pattern counts 0.
			Task<int> count = Task.Run(() => StringUtils.CountMatches("abc", ""));
			Assert.True(count.Wait(10000));
			Assert.Equal(0, count.Result);
			// Matches do not overlap: "aa" is found twice in "aaaa", not three times.
			Assert.Equal(2, StringUtils.CountMatches("aaaa", "aa"));
		}

		[Fact]
		public void ComparatorsPutNullsLast()
		{
			ArrayList byId = new ArrayList { new NamedDto(3, "c"), null, new NamedDto(1, "a") };
			// Ids sort ascending and the null element goes last.
			byId.Sort(new IdentifiableDto.IdComparator());
			Assert.Equal(new int?[] { 1, 3 }, new[] { ((NamedDto) byId[0]).getId(), ((NamedDto) byId[1]).getId() });
			Assert.Null(byId[2]);

			ArrayList byName = new ArrayList { new NamedDto(1, "b"), new NamedDto(2, "A"), new NamedDto(3, null) };
			// Sorting by name in descending order puts the null name first, then "b" before "A".
			byName.Sort(new NamedDto.NameComparator(true));
			Assert.Equal(new[] { null, "b", "A" }, new[] { ((NamedDto) byName[0]).getName(), ((NamedDto) byName[1]).getName(), ((NamedDto) byName[2]).getName() });
		}

		[Fact]
		public void DescriptionComparatorOrdersByShortDescriptionAndDescendingReversesNulls()
		{
			TrackerDto bugs = new TrackerDto(1, "bugs");
			TrackerDto apps = new TrackerDto(2, "Apps");
			DescriptionComparator ascending = new DescriptionComparator();
			DescriptionComparator descending = new DescriptionComparator(true);

			// The order follows ShortDescription, so "Apps" comes before "bugs". Descending order
			// reverses both the names and the place of null.
			Assert.True(ascending.Compare(apps, bugs) < 0);
			Assert.True(ascending.Compare(apps, null) < 0);
			Assert.True(descending.Compare(apps, bugs) > 0);
			Assert.True(descending.Compare(apps, null) > 0);
			Assert.Equal(0, ascending.Compare(null, null));
		}
	}
}
