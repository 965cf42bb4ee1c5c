/*
 * Holds one comment on an artifact, adding the artifact plus the attachment's mime type, filename
 * and data length to the shared comment fields. The copy constructor copies the base fields first,
 * then copies these four by reference. The link and icon properties return fixed text, and the two
 * links also embed the artifact's id, so Artifact must be set before they are read. CompareTo
 * orders comments by artifact, then newest submission first, then highest id first.
 */
namespace com.ralderia.codebeamer.persistence.dto
{
	using System;
	using AbstractCommentDto = com.ralderia.codebeamer.persistence.dto.@base.AbstractCommentDto;
	using ReferableDto = com.ralderia.codebeamer.persistence.dto.@base.ReferableDto;
	using StringUtils = org.apache.commons.lang.StringUtils;


	/// <summary>
	/// Document Comments.
	/// 
	/// </summary>
	[Serializable]
	public class ArtifactCommentDto : AbstractCommentDto, ReferableDto
	{
		private ArtifactDto artifact;
		private string mimeType;
		private string filename;
		private long dataLength;

		public virtual ArtifactDto Artifact
		{
			get
			{
				return artifact;
			}
			set
			{
				this.artifact = value;
			}
		}


		public virtual string MimeType
		{
			get
			{
				return mimeType;
			}
			set
			{
				this.mimeType = value;
			}
		}


		public virtual string Filename
		{
			get
			{
				return filename;
			}
			set
			{
				this.filename = value;
			}
		}


		public virtual long DataLength
		{
			get
			{
				return dataLength;
			}
			set
			{
				this.dataLength = value;
			}
		}

		public virtual string ShortDescription
		{
			get
			{
				// Description is cut to at most 64 characters; commons-lang abbreviate ends a
				// shortened text with "..." inside that width, and a null description gives null.
				return StringUtils.abbreviate(getDescription(), 64);
			}
		}

		public virtual string UrlLink
		{
			get
			{
				// Needs Artifact to be set, because the artifact's id goes into the query string.
				return "/proj/doc/details.do?doc_id=" + artifact.getId() + "&orgDitchnetTabPaneId=document-comments";
			}
		}

		public virtual string InterwikiLink
		{
			get
			{
				return "[DOC:" + artifact.getId() + "] comment";
			}
		}

		public virtual string IconUrl
		{
			get
			{
				return "/images/entity/artifactcomment.gif";
			}
		}

		public ArtifactCommentDto() : base()
		{
		}

		public ArtifactCommentDto(ArtifactCommentDto comment) : base(comment)
		{
			// With a null source, the base copy has run and these four fields keep their defaults:
			// null references and a length of 0.
			if (comment != null)
			{
				this.artifact = comment.Artifact;
				this.mimeType = comment.MimeType;
				this.filename = comment.Filename;
				this.dataLength = comment.DataLength;
			}
		}

		public override int CompareTo(object obj)
		{
			int result = -1;
			if (obj == this)
			{
				result = 0;
			}
			else if (obj is ArtifactCommentDto)
			{
				ArtifactCommentDto other = (ArtifactCommentDto) obj;
				// The artifact is the first key, so comments on the same artifact sort next to
				// each other.
				result = ArtifactDto.compareArtifacts(Artifact, other.Artifact);
				if (result == 0)
				{
					// The arguments are swapped (other first), so later dates sort first: if this
					// is at 10:00 and other at 11:00, compareDates(11:00, 10:00) gives 1 and this
					// goes after. Through compareDates, a comment with no date sorts before one
					// that has a date.
					result = compareDates(other.SubmittedAt, SubmittedAt);
					if (result == 0)
					{
						// Same swap on ids, so when artifact and date tie the higher id comes
						// first.
						result = compareInteger(other.getId(), getId());
					}
				}
			}
			else
			{
				// Any other object goes to AbstractCommentDto.CompareTo, which handles other
				// comment types by date and id, and ReferableDto by description.
				result = base.CompareTo(obj);
			}
			return result;
		}
	}
}
