/*
 * Checks how forums and posts sort and link, that a post takes its project from its forum, and how
 * an inbox parses its mail server and takes its project from its forum. It also checks comment
 * links and comment ordering, and that all five comment kinds are equal and hash by id alone.
 */
using System;
using System.Collections.Generic;
using com.ralderia.codebeamer.persistence.dto;
using com.ralderia.codebeamer.persistence.dto.@base;
using Xunit;

namespace Backend.Tests
{
	public class ForumTests
	{
		/// <summary>
		/// Sets the id, name and project on a fresh forum.
		/// </summary>
		private static ForumDto Forum(int id, string name, ProjectDto project)
		{
			ForumDto forum = new ForumDto();
			forum.setId(id);
			forum.setName(name);
			forum.setProject(project);
			return forum;
		}

		[Fact]
		public void ForumsAndPostsSortByProjectForumAndIdAndLinkToTheirPages()
		{
			ForumDto general = Forum(9, "General", new ProjectDto(1, "Apollo"));
			ForumDto news = Forum(10, "News", new ProjectDto(2, "Gemini"));
			ForumPostDto first = new ForumPostDto { Forum = general, ThreadId = 3 };
			first.setId(7);
			ForumPostDto second = new ForumPostDto { Forum = general };
			second.setId(8);

			// General in Apollo sorts before News in Gemini.
			Assert.True(general.CompareTo(news) < 0);
			// A null forum sorts after a real one, the reverse of how null artifacts sort.
			Assert.True(ForumDto.compareForums(null, general) > 0);
			// Posts in the same forum follow their ids. A post in General sorts before one in News
			// even though that post has no id.
			Assert.True(first.CompareTo(second) < 0);
			Assert.True(second.CompareTo(new ForumPostDto { Forum = news }) < 0);
			Assert.Equal("/proj/forum/browseForum.do?forum_id=9", general.UrlLink);
			Assert.Equal("/proj/forum/viewMessage.do?thread_id=3", first.UrlLink);
			Assert.Equal("[FTC:7]", first.InterwikiLink);
			Assert.Equal("Apollo", first.getProject().getName());
			// The project is read through the post's forum, and setting it directly throws.
			Assert.Throws<NotSupportedException>(() => first.setProject(null));
		}

		[Fact]
		public void InboxParsesItsMailServerAndFollowsItsForumsProject()
		{
			// The text splits at the colon into host and numeric port. Without a colon the port is
			// null, and a port that is not a number throws FormatException.
			InboxDto.HostAndPort withPort = InboxDto.parseMailServerPort("mail.example:995");
			Assert.Equal("mail.example", withPort.host);
			Assert.Equal(995, withPort.port);
			Assert.Null(InboxDto.parseMailServerPort("mail.example").port);
			Assert.Throws<FormatException>(() => InboxDto.parseMailServerPort("mail.example:pop"));

			ProjectDto project = new ProjectDto(1, "Apollo");
			InboxDto inbox = new InboxDto { Forum = Forum(9, "General", project) };
			// The project set on the inbox is passed over: getProject and Project both give the
			// forum's project. An inbox without a forum has no project.
			inbox.setProject(new ProjectDto(2, "Other"));
			Assert.Same(project, inbox.getProject());
			Assert.Same(project, inbox.Project);
			Assert.Null(new InboxDto().Project);
		}

		[Fact]
		public void CommentLinksOpenTheItemsTab()
		{
			TrackerItemCommentDto comment = new TrackerItemCommentDto { TrackerItem = new TrackerItemDto(12) };
			TrackerItemAttachmentDto attachment = new TrackerItemAttachmentDto { TrackerItem = new TrackerItemDto(12) };

			// Both links point at the item's page and choose a tab through the query string.
			// Without an item the link is null.
			Assert.Equal("/issue/12?orgDitchnetTabPaneId=task-details-comments", comment.UrlLink);
			Assert.Equal("/issue/12?orgDitchnetTabPaneId=task-details-attachments", attachment.UrlLink);
			Assert.Null(new TrackerItemCommentDto().UrlLink);
		}

		[Fact]
		public void CommentsSortNewestFirstAndHashByIdAsTheyCompare()
		{
			TrackerItemCommentDto older = new TrackerItemCommentDto { SubmittedAt = new DateTime(2024, 1, 1) };
			older.setId(1);
			TrackerItemCommentDto newer = new TrackerItemCommentDto { SubmittedAt = new DateTime(2024, 2, 1) };
			newer.setId(2);
			// The comment submitted later sorts first.
			Assert.True(newer.CompareTo(older) < 0);

			// The clone is taken before any id or name is set, so both copies start out alike.
			// They then get the same id and different names, and the test expects them equal and
			// found in a HashSet.
			AbstractCommentDto[] comments = { new ArtifactCommentDto(), new TrackerItemCommentDto(), new TrackerItemAttachmentDto(), new ForumPostDto(), new ScmChangeSetDto() };
			foreach (AbstractCommentDto comment in comments)
			{
				AbstractCommentDto other = (AbstractCommentDto) comment.Clone();
				comment.setId(5);
				comment.setName("first");
				other.setId(5);
				other.setName("second");
				Assert.True(comment.Equals(other));
				Assert.Contains(other, new HashSet<AbstractCommentDto> { comment });
			}
		}
	}
}
