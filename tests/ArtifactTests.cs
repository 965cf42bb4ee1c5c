/*
 * Checks the values that artifacts derive from id, type, scope and name: path, wiki kind, links,
 * age, ordering, equality and cloning. It also covers the roles of wiki pages, approval steps,
 * labels, ratings and metadata. The Artifact helper sets the four values the same way every time,
 * so each case differs only in those values.
 */
using System;
using System.Collections;
using com.ralderia.codebeamer.persistence.dto;
using Xunit;

namespace Backend.Tests
{
	public class ArtifactTests
	{
		/// <summary>
		/// Sets the id, type, scope and name, in that order, on a fresh artifact.
		/// </summary>
		private static ArtifactDto Artifact(int id, int type, string scope, string name)
		{
			ArtifactDto artifact = new ArtifactDto();
			artifact.setId(id);
			artifact.TypeId = type;
			artifact.ScopeName = scope;
			artifact.setName(name);
			return artifact;
		}

		[Fact]
		public void ArtifactsDescribeTheirPathTypeAndLinks()
		{
			// With type 1 and a name ending in .wki, the artifact is expected to be both wiki
			// notes and a wiki page. The path is the scope and the name joined by a slash.
			ArtifactDto document = Artifact(42, 1, "Folder", "notes.wki");
			Assert.Equal("Folder/notes.wki", document.Path);
			Assert.Equal("Folder/notes.wki", document.ShortDescription);
			Assert.True(document.WikiNotes);
			Assert.True(document.isWikiPage());
			Assert.Equal("[NOTE:42]", document.InterwikiLink);
			Assert.Equal("/proj/doc/displayWikiDocument.do?doc_id=42", document.UrlLink);

			// A null scope leaves no prefix, so the path falls back to the bare name.
			document.ScopeName = null;
			Assert.Equal("notes.wki", document.Path);

			ArtifactDto folder = Artifact(2, 2, null, "Docs");
			Assert.True(folder.Directory);
			Assert.Equal("[DIR:2]", folder.InterwikiLink);
			// Type 11 counts as a wiki page whatever the name is. A type-1 file whose name does
			// not end in .wki does not.
			Assert.True(Artifact(5, 11, null, "Tracker page").isWikiPage());
			Assert.False(Artifact(6, 1, null, "plan.doc").isWikiPage());
		}

		[Fact]
		public void AgeIsTheMillisecondsSinceTheLastChange()
		{
			ArtifactDto document = Artifact(1, 1, null, "a");
			// With neither timestamp set, Age is -1 rather than a time span.
			Assert.Equal(-1, document.Age);

			document.CreatedAt = DateTime.Now.AddDays(-2);
			document.LastModifiedAt = DateTime.Now.AddHours(-1);
			// One hour is 3,600,000 ms. The extra 60,000 ms in the upper bound absorbs the running
			// time of the test. LastModifiedAt is used even though CreatedAt is older.
			Assert.InRange(document.Age, 3600000L, 3660000L);

			document.LastModifiedAt = null;
			// With no LastModifiedAt, age counts from CreatedAt: two days is 172,800,000 ms.
			Assert.InRange(document.Age, 172800000L, 172860000L);
		}

		[Fact]
		public void ArtifactsSortFoldersFirstWithNullsFirstAndEqualOnIdTypeAndName()
		{
			ArtifactDto file = Artifact(1, 1, "A", "a");
			ArtifactDto folder = Artifact(2, 2, "A", "z");

			// The folder sorts first even though its name "z" comes after "a". Two files of the
			// same type fall back to name order.
			Assert.True(folder.CompareTo(file) < 0);
			Assert.True(Artifact(3, 1, "A", "b").CompareTo(file) > 0);
			// A null artifact sorts before any artifact, and two nulls compare equal.
			Assert.True(ArtifactDto.compareArtifacts(null, file) < 0);
			Assert.True(ArtifactDto.compareArtifacts(file, null) > 0);
			Assert.Equal(0, ArtifactDto.compareArtifacts(null, null));

			// Equality ignores the scope but needs the same id, type and name.
			Assert.True(file.Equals(Artifact(1, 1, "B", "a")));
			Assert.False(Artifact(1, 1, null, "x").Equals(Artifact(2, 2, null, "x")));
			Assert.False(Artifact(1, 1, null, "x").Equals(Artifact(1, 1, null, "y")));
		}

		[Fact]
		public void CloneOwnsItsAdditionalInfo()
		{
			ArtifactDto document = Artifact(1, 1, null, "a");
			document.AdditionalInfo = new ArtifactAdditionalInfoDto();

			// The clone equals the original but holds its own AdditionalInfo instance.
			ArtifactDto clone = (ArtifactDto) document.Clone();
			Assert.NotSame(document, clone);
			Assert.True(document.Equals(clone));
			Assert.NotSame(document.AdditionalInfo, clone.AdditionalInfo);
		}

		[Fact]
		public void WikiPageRolesFollowTypeAndHomePages()
		{
			ProjectDto project = new ProjectDto(1, "P");
			// The homepage id matches the id of home, so home is the project home page. It cannot
			// be deleted although it is writable, while the writable page with id 8 can be.
			project.WikiHomepageId = 7;
			WikiPageDto home = new WikiPageDto(project, 6);
			home.setId(7);
			home.setWritable(true);
			WikiPageDto page = new WikiPageDto(project, 6);
			page.setId(8);
			page.setWritable(true);

			Assert.True(home.ProjectPage);
			Assert.True(home.ProjectHomePage);
			Assert.False(home.CanDelete);
			Assert.True(page.CanDelete);
			Assert.True(page.ApprovalSupported);
			// The second constructor argument picks the role: 8 is expected to give a user page
			// and 11 a tracker page.
			Assert.True(new WikiPageDto(project, 8).UserPage);
			Assert.True(new WikiPageDto(project, 11).TrackerPage);
			Assert.True(WikiPageDto.isWikiPage(new WikiPageDto(project, 11)));
		}

		[Fact]
		public void ApprovalStepsKeepEachApproverOnce()
		{
			ArtifactApprovalStepDto step = new ArtifactApprovalStepDto();
			step.Ordinal = 1;
			UserDto ann = new UserDto();
			ann.setId(4);
			// Adding the same user twice keeps one entry, and the role is counted apart from it.
			// So Approvers holds 2 entries, and each of the split lists holds one.
			step.addApprover(ann);
			step.addApprover(ann);
			step.addApprover(new RoleDto(6, "Reviewer"));

			// An ordinal of 1 marks the initial step.
			Assert.True(step.InitialStep);
			Assert.Equal(2, step.Approvers.Count);
			Assert.Single(step.ApproverUsers);
			Assert.Single(step.ApproverRoles);
		}

		[Fact]
		public void LabelsRatingsAndMetadataDeriveTheirValues()
		{
			LabelDto label = new LabelDto();
			// A leading # marks the label private. The stored name loses both the # and the
			// spaces, and DisplayName puts the # back as "#secret".
			label.DisplayName = " # secret ";
			Assert.True(label.PrivateLabel);
			Assert.Equal("secret", label.getName());
			Assert.Equal("#secret", label.DisplayName);

			ObjectRatingStatsDto rating = new ObjectRatingStatsDto();
			// With no ratings the average is 0, with no division by zero. With 10 over 3 ratings,
			// 3.33 is expected as 3.3.
			Assert.Equal(0, rating.AverageRating);
			rating.NumberOfRatings = 3;
			rating.RatingTotal = 10;
			Assert.Equal(3.3, rating.AverageRating);

			EntityMetadataDto metadata = new EntityMetadataDto();
			// The metadata is global only while both EntityTypeId and EntityId are null; setting
			// either one clears it.
			Assert.True(metadata.Global);
			metadata.EntityTypeId = 2;
			Assert.False(metadata.Global);
			metadata.EntityTypeId = null;
			metadata.EntityId = 5;
			Assert.False(metadata.Global);
		}
	}
}
