using com.ralderia.codebeamer.persistence.dto;
using com.ralderia.codebeamer.remoting;
using com.ralderia.codebeamer.remoting.bean;
using Xunit;

namespace Backend.Tests
{
	public class RemotingTests
	{
		[Fact]
		public void RecordTypesMapToTheirGroupTypesByExactType()
		{
			Assert.Equal(GroupType.TRACKER_ITEM, GroupTypeClassUtils.objectToGroupType(typeof(TrackerItemDto)));
			Assert.Equal(GroupType.FORUM_POST, GroupTypeClassUtils.objectToGroupType(typeof(ForumPostDto)));
			Assert.Equal(GroupType.TRACKER_ITEM_ATTACHMENT, GroupTypeClassUtils.objectToGroupType(typeof(TrackerItemAttachmentDto)));
			// Mapping is by exact type. A type with no group type gives null rather than an error.
			Assert.Null(GroupTypeClassUtils.objectToGroupType(typeof(WikiPageDto)));
			Assert.Null(GroupTypeClassUtils.objectToGroupType(typeof(string)));
		}

		[Fact]
		public void ReportTypesGiveTheirFileExtensions()
		{
			Assert.Equal("xls", ReportType.GetFileExtension(ReportType.EXCEL));
			Assert.Equal("mm", ReportType.GetFileExtension(ReportType.MINDMAP));
			// An unknown report code gives an empty extension, not an exception.
			Assert.Equal("", ReportType.GetFileExtension(99));
		}

		[Fact]
		public void FormatsAreNormalisedToOneUpperCaseCode()
		{
			TrackerDto tracker = new TrackerDto(1, "Bugs");
			// Padding and case are dropped on set, and null falls back to plain text.
			tracker.setDescriptionFormat(" wiki ");
			Assert.Equal(DescriptionFormat.WIKI, tracker.getDescriptionFormat());
			tracker.setDescriptionFormat(null);
			Assert.Equal(DescriptionFormat.PLAIN_TEXT, tracker.getDescriptionFormat());

			ArtifactHistoryEntryDto entry = new ArtifactHistoryEntryDto();
			Assert.Equal(CommentFormat.Text, entry.CommentFormat);
			entry.CommentFormat = "html";
			Assert.Equal(CommentFormat.Html, entry.CommentFormat);
			// A blank comment format reverts to Text, the value a new entry starts with.
			entry.CommentFormat = "  ";
			Assert.Equal(CommentFormat.Text, entry.CommentFormat);
		}

		[Fact]
		public void DatabaseVersionPartsAreTrimmedAndNeverNull()
		{
			// Null parts become empty strings and the rest are trimmed, so equality compares the
			// trimmed values.
			DatabaseVersionDto version = new DatabaseVersionDto(" 3 ", null);
			Assert.Equal("3", version.Major);
			Assert.Equal("", version.Minor);
			Assert.True(version.Equals(new DatabaseVersionDto("3", "")));
		}

		[Fact]
		public void ServerInfoKeepsAndPrintsItsValues()
		{
			ServerInfo info = new ServerInfo("5", "2", "2006-02-03", "Linux", null);
			Assert.Equal("2006-02-03", info.getBuildDate());
			// A null last part prints as empty, not as null.
			Assert.Equal("ServerInfo[majorVersion=5, minorVersion=2, buildDate=2006-02-03, os=Linux, javaVersion=]", info.ToString());
		}
	}
}
