/*
 * Holds extra details about one artifact: descriptive text, MIME type and size, lock holder, who
 * last changed the content and when, a frozen flag, approval workflow, revision strings, a history
 * limit, status and a temporary owner. Most members store and return a field with no checks. Three
 * values are computed rather than stored: Locked, ApprovalWorkflowApplied and
 * DefaultViewableRevision. The frozen flag has a get/set method pair instead of a property.
 */
namespace com.ralderia.codebeamer.persistence.dto
{
	using System;

	using IdentifiableDto = com.ralderia.codebeamer.persistence.dto.@base.IdentifiableDto;

	[Serializable]
	public class ArtifactAdditionalInfoDto : IdentifiableDto
	{
		private string keywords;
		private string category;
		private string comment;
		private string mimeType;
		private long objectLength;
		private UserDto lockedBy;
		/// <summary>
		/// Null until a modification time is set.
		/// </summary>
		private DateTime? contentLastModifiedAt = null;
		private UserDto contentLastModifiedBy;
		/// <summary>
		/// If true the revision of the artifact is considered to be frozen
		/// and no modifying operations (eg: attachment upload) are allowed (except unfreezing)
		/// </summary>
		private bool contentFrozen;
		private ArtifactApprovalWorkflowDto approvalWorkflow;
		private string revision;
		private string publishedRevision;
		/// <summary>
		/// Nullable, so "not set" (null) stays distinct from a limit of zero.
		/// </summary>
		private int? keptHistoryEntries;
		private ArtifactStatusDto status;
		private UserDto tempOwner;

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


		public virtual string Keywords
		{
			get
			{
				return keywords;
			}
			set
			{
				this.keywords = value;
			}
		}


		public virtual string Category
		{
			get
			{
				return category;
			}
			set
			{
				this.category = value;
			}
		}


		public virtual string Comment
		{
			get
			{
				return comment;
			}
			set
			{
				this.comment = value;
			}
		}


		public virtual long ObjectLength
		{
			get
			{
				return objectLength;
			}
			set
			{
				this.objectLength = value;
			}
		}


		public virtual UserDto LockedBy
		{
			get
			{
				return lockedBy;
			}
			set
			{
				this.lockedBy = value;
			}
		}


		/// <summary>
		/// No flag is stored: the artifact counts as locked whenever LockedBy is non-null, so
		/// setting LockedBy to null also unlocks it.
		/// </summary>
		public virtual bool Locked
		{
			get
			{
				return lockedBy != null;
			}
		}

		public virtual DateTime? ContentLastModifiedAt
		{
			get
			{
				return contentLastModifiedAt;
			}
			set
			{
				this.contentLastModifiedAt = value;
			}
		}


		public virtual UserDto ContentLastModifiedBy
		{
			get
			{
				return contentLastModifiedBy;
			}
			set
			{
				this.contentLastModifiedBy = value;
			}
		}

		public virtual bool isContentFrozen()
		{
			return contentFrozen;
		}

		public virtual void setContentFrozen(bool frozen)
		{
			this.contentFrozen = frozen;
		}


		public virtual ArtifactApprovalWorkflowDto ApprovalWorkflow
		{
			get
			{
				return approvalWorkflow;
			}
			set
			{
				this.approvalWorkflow = value;
			}
		}


		public virtual string Revision
		{
			get
			{
				return revision;
			}
			set
			{
				this.revision = value;
			}
		}


		public virtual string PublishedRevision
		{
			get
			{
				return publishedRevision;
			}
			set
			{
				this.publishedRevision = value;
			}
		}


		/// <summary>
		/// Computed from approvalWorkflow, so setting ApprovalWorkflow to null also turns this off.
		/// </summary>
		public virtual bool ApprovalWorkflowApplied
		{
			get
			{
				return approvalWorkflow != null;
			}
		}


		/// <summary>
		/// @since 5.1.0 </summary>
		public virtual string DefaultViewableRevision
		{
			// Example: with Revision "3" and PublishedRevision "2", approvals are pending and this
			// returns "2". With PublishedRevision null it returns "3".
			get
			{
				return hasRevisionPendingApprovals() ? PublishedRevision : Revision;
			}
		}

		public virtual bool hasRevisionPendingApprovals()
		{
			// Any non-null published revision counts as pending, including an empty string.
			return PublishedRevision != null;
		}

		public virtual int? KeptHistoryEntries
		{
			get
			{
				return keptHistoryEntries;
			}
			set
			{
				this.keptHistoryEntries = value;
			}
		}

		public override string ToString()
		{
			// Shows the id in brackets and then the comment, e.g. "[42] initial upload". A null
			// comment adds nothing after the bracket.
			return "[" + getId() + "] " + comment;
		}

		public virtual ArtifactStatusDto Status
		{
			get
			{
				return status;
			}
			set
			{
				this.status = value;
			}
		}

		public virtual UserDto TempOwner
		{
			get
			{
				return tempOwner;
			}
			set
			{
				this.tempOwner = value;
			}
		}
	}
}
