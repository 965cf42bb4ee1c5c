using System;
using com.ralderia.codebeamer.persistence.dto;
using Xunit;

namespace Backend.Tests
{
	public class ProjectTests
	{
		[Fact]
		public void JoinPolicyFollowsThePropagationValue()
		{
			ProjectDto project = new ProjectDto(1, "P");
			// By default nobody can join and the project is not public.
			Assert.False(project.CanAnyBodyJoin);
			Assert.False(project.Public);

			// Either join setting makes the project public; only the approval one sets
			// JoinWithApproval.
			project.setPropagation(ProjectDto.ANYBODY_CAN_JOIN_WITH_APPROVAL);
			Assert.True(project.CanAnyBodyJoin);
			Assert.True(project.JoinWithApproval);
			Assert.True(project.Public);

			project.setPropagation(ProjectDto.ANYBODY_CAN_JOIN_WITHOUT_APPROVAL);
			Assert.True(project.CanAnyBodyJoin);
			Assert.False(project.JoinWithApproval);
		}

		[Fact]
		public void ScheduleIsMeasuredAgainstTodaysMidnight()
		{
			DateTime today = DateTime.Today;
			ProjectDto project = new ProjectDto(1, "P");
			// Dates are compared with today's midnight, so a start of today counts as started and
			// an end of today is not yet due.
			project.StartDate = today;
			project.setEndDate(today);

			Assert.True(project.Started);
			Assert.False(project.NotStarted);
			Assert.False(project.Due);
			Assert.Equal("normal", project.StyleClass);

			// An end date of yesterday is due, which also changes StyleClass.
			project.setEndDate(today.AddDays(-1));
			Assert.True(project.Due);
			Assert.Equal("due", project.StyleClass);

			project.StartDate = today.AddDays(1);
			// A future start with no end gives "notStarted".
			project.setEndDate(null);
			Assert.False(project.Started);
			Assert.Equal("notStarted", project.StyleClass);
		}
	}
}
