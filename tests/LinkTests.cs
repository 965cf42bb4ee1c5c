/*
 * Checks the links and descriptions that referable records give and how a reference takes them
 * from the record it wraps. It also checks that link accessors pick the right end of a link, when
 * a link counts as a URL, and how a version changes interwiki and page links.
 */
using com.ralderia.codebeamer.persistence.dto;
using com.ralderia.codebeamer.persistence.dto.@base;
using Xunit;

namespace Backend.Tests
{
	public class LinkTests
	{
		[Fact]
		public void ReferableRecordsGiveTheirLinksAndDescriptions()
		{
			ProjectDto project = new ProjectDto(3, "Apollo");
			UserDto user = new UserDto();
			user.setId(4);
			user.setName("ann");
			TrackerItemDto item = new TrackerItemDto(12);
			item.setName("Crash");

			Assert.Equal("/project/3", project.UrlLink);
			Assert.Equal("[PROJ:3]", project.InterwikiLink);
			Assert.Equal("Apollo", project.ShortDescription);
			Assert.Equal("/userdata.do?user_id=4", user.UrlLink);
			Assert.Equal("[USER:4]", user.InterwikiLink);
			Assert.Equal("/issue/12", item.UrlLink);
			Assert.Equal("[ISSUE:12]", item.InterwikiLink);
			Assert.Equal("/images/entity/trackeritem.gif", item.IconUrl);
			// The second element of the array becomes the file id in the link.
			Assert.Equal("/proj/viewSource.do?file_id=8", new SourceFileDto(new[] { "F", "8", "0", "0" }).UrlLink);
		}

		[Fact]
		public void ReferenceTakesTypeAndIdFromTheRecordAndDelegatesItsLinks()
		{
			TrackerItemDto item = new TrackerItemDto(12);
			item.setName("Crash");
			ReferenceDto reference = new ReferenceDto(item);

			// The type 9 and id 12 are read from the wrapped item. The link and description come
			// from the item too, and equality needs the same type and id as a reference built from
			// plain numbers.
			Assert.Equal(9, reference.TypeId);
			Assert.Equal(12, reference.getId());
			Assert.Equal("/issue/12", reference.UrlLink);
			Assert.Equal("Crash", reference.ShortDescription);
			Assert.Equal("9-12", reference.ToString());
			Assert.True(reference.Equals(new ReferenceDto(9, 12)));
			Assert.False(reference.Equals(new ReferenceDto(3, 12)));

			// Clearing the wrapped record clears the type and the id, so both are read through it.
			reference.Dto = null;
			Assert.Null(reference.TypeId);
			Assert.Null(reference.getId());
		}

		[Fact]
		public void LinksExposeTheirTargetThroughTheAccessors()
		{
			EntityReferenceDto link = new EntityReferenceDto(new ReferenceDto(2, 3), new ReferenceDto(9, 12));

			// Accessor yields the second reference, the one with id 12, and FromReferences yields
			// the first, with id 3. A null link gives null.
			Assert.Equal(12, ReferenceHolderDto_Fields.Accessor.getReference(link).getId());
			Assert.Equal(3, AbstractReferenceDto.FromReferences.getReference(link).getId());
			Assert.Null(ReferenceHolderDto_Fields.Accessor.getReference(null));
			Assert.False(link.UrlReference);

			// Only a link built from non-blank URL text counts as a URL reference. Whitespace text
			// and a link between two references do not.
			Assert.True(new EntityReferenceDto(null, "http://example.org").UrlReference);
			Assert.False(new EntityReferenceDto(null, "   ").UrlReference);
		}

		[Fact]
		public void NullVersionLinksToHead()
		{
			ArtifactDto document = new ArtifactDto();
			document.setId(42);
			document.TypeId = 1;
			WikiPageDto page = new WikiPageDto(new ProjectDto(1, "P"), 6);
			page.setId(7);

			// A null version gives the plain link, and "3" is appended after a slash.
			Assert.Equal("[DOC:42]", document.getInterwikiLinkVersioned(null));
			Assert.Equal("[DOC:42/3]", document.getInterwikiLinkVersioned("3"));
			// A null version and HEAD_VERSION both give the plain page link, while revision "2"
			// uses the revision page with doc_id and revision parameters.
			Assert.Equal("/wiki/7", page.getUrlLinkVersioned(null));
			Assert.Equal("/wiki/7", page.getUrlLinkVersioned(ReferableDto_Fields.HEAD_VERSION));
			Assert.Equal("/proj/wiki/displayWikiPageRevision.spr?doc_id=7&revision=2", page.getUrlLinkVersioned("2"));
		}
	}
}
