using com.ralderia.codebeamer.persistence.dto;
using Xunit;

namespace Backend.Tests
{
	public class StatsTests
	{
		private static UserProjectItemStatsDto Counts(int total, int overdue)
		{
			return new UserProjectItemStatsDto { Total = total, Overdue = overdue };
		}

		[Fact]
		public void StatsAreAddedViewByViewWithoutSharingTheArgumentsViews()
		{
			UserTrackerItemStatsDto sum = new UserTrackerItemStatsDto();
			UserTrackerItemStatsDto first = new UserTrackerItemStatsDto { AssignedStats = Counts(3, 1), AllApproved = 2 };
			sum.add(first);
			sum.add(new UserTrackerItemStatsDto { AssignedStats = Counts(4, 0), AllApproved = 1 });
			// Adding null leaves the sum unchanged.
			sum.add(null);

			// Counts add per view: assigned 3 + 4 = 7, overdue 1 + 0 = 1, approvals 2 + 1 = 3.
			// Views never set stay at 0.
			Assert.Equal(7, sum.Assigned);
			Assert.Equal(1, sum.AssignedOverdue);
			Assert.Equal(3, sum.AllApproved);
			Assert.Equal(0, sum.All);
			// The sum keeps its own view objects, so adding into it leaves first's assigned count
			// at 3.
			Assert.Equal(3, first.Assigned);
		}

		[Fact]
		public void StatsChartAndRatingRecordsListTheirFields()
		{
			UserProjectItemStatsDto counts = Counts(3, 1);
			counts.setProject(new ProjectDto(1, "Apollo"));
			string text = counts.ToString();
			Assert.StartsWith("UserProjectItemStatsDto[", text);
			Assert.Contains("total=3", text);
			Assert.Contains("overdue=1", text);
			Assert.Contains("project=[1] Apollo", text);

			Assert.Contains("assigned=UserProjectItemStatsDto[", new UserTrackerItemStatsDto { AssignedStats = counts }.ToString());
			// A group prints its project as [id] name, then its nested stats.
			Assert.StartsWith("UserTrackerItemsGroupedByProjectDto[project=[1] Apollo, stats=UserTrackerItemsGroupedByProjectDto[", new UserTrackerItemsGroupedByProjectDto(new ProjectDto(1, "Apollo")).ToString());
			Assert.Contains("rate=4", new ObjectRatingDto(2, 3, null, 4).ToString());
			Assert.Contains("cpdCpOccur=5", new ChartSourceCodeMetricTrendDto { CpdCpOccur = 5 }.ToString());
			Assert.Contains("pmdCopyPastes=2", new DailyProjectSourceCodeStatsDto { PmdCopyPastes = 2 }.ToString());
			Assert.Contains("averageRating=0", new ObjectRatingStatsDto().ToString());
		}
	}
}
