/*
 * Records one approval or rejection of an artifact revision at an approval step, with the
 * approver, time and comment. Equality and hash codes use only artifact, revision and step. Two
 * entries that differ only in approver, outcome, time or comment are therefore equal and collide
 * in sets and map keys. Clone gives a shallow copy.
 */
namespace com.ralderia.codebeamer.persistence.dto
{
	using System;

	using BaseDto = com.ralderia.codebeamer.persistence.dto.@base.BaseDto;

	/// <summary>
	/// DTO representing an approval made to an Artifact.
	/// 
	/// @see com.ralderia.codebeamer.persistence.dto.ArtifactDto
	/// @see com.ralderia.codebeamer.persistence.dto.UserDto
	/// </summary>
	[Serializable]
	public class ArtifactApprovalHistoryEntryDto : BaseDto, ICloneable
	{
		private ArtifactDto artifact;
		private string revision;
		/// <summary>
		/// @since 5.2.0 </summary>
		private ArtifactApprovalStepDto step;
		/// <summary>
		/// @deprecated since 5.1.2 - use <seealso cref="ArtifactApprovalHistoryEntryDto.step"/> instead </summary>
		private string stepName;
		private UserDto approver;
		/// <summary>
		/// False means rejected; ToString prints "Rejected" in that case.
		/// </summary>
		private bool approved;
		private DateTime? approvedAt = null;
		private string comment;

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

		/// <summary>
		/// @since 5.2.0 </summary>
		public virtual ArtifactApprovalStepDto Step
		{
			get
			{
				return step;
			}
			set
			{
				this.step = value;
			}
		}

		/// <summary>
		/// @deprecated since 5.1.2 - use <seealso cref="ArtifactApprovalHistoryEntryDto.step"/> instead
		/// <para>@since 5.0.0 </para> </summary>
		public virtual string StepName
		{
			get
			{
				return stepName;
			}
			set
			{
				this.stepName = value;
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

		public virtual UserDto Approver
		{
			get
			{
				return approver;
			}
			set
			{
				this.approver = value;
			}
		}

		public virtual bool Approved
		{
			get
			{
				return approved;
			}
			set
			{
				this.approved = value;
			}
		}

		public virtual DateTime? ApprovedAt
		{
			get
			{
				return approvedAt;
			}
			set
			{
				this.approvedAt = value;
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


		public override string ToString()
		{
			// Prints the step, not the deprecated stepName, e.g. "Approved <step> on <artifact>
			// #3". Null parts print as empty text.
			return (approved ? "Approved" : "Rejected") + " " + step + " on " + artifact + " #" + revision;
		}

		public override int GetHashCode()
		{
			int prime = 31;
			int result = 1;
			// Uses the same three fields as Equals, so both must change together. A null field
			// adds 0 to the running product.
			result = prime * result + ((artifact == null) ? 0 : artifact.GetHashCode());
			result = prime * result + ((revision == null) ? 0 : revision.GetHashCode());
			result = prime * result + ((step == null) ? 0 : step.GetHashCode());
			return result;
		}

		public override bool Equals(object obj)
		{
			if (this == obj)
			{
				return true;
			}

			if (obj == null)
			{
				return false;
			}

			// Requires the exact same runtime type, so an instance of a subclass is never equal to
			// a base instance.
			if (GetType() != obj.GetType())
			{
				return false;
			}

			ArtifactApprovalHistoryEntryDto other = (ArtifactApprovalHistoryEntryDto) obj;

			// Each field is compared null-safely: two nulls match, while null against a value does
			// not.
			if (artifact == null)
			{
				if (other.artifact != null)
				{
					return false;
				}
			} else if (!artifact.Equals(other.artifact))
			{
				return false;
			}

			if (revision == null)
			{
				if (other.revision != null)
				{
					return false;
				}
			} else if (!revision.Equals(other.revision))
			{
				return false;
			}

			if (step == null)
			{
				if (other.step != null)
				{
					return false;
				}
			} else if (!step.Equals(other.step))
			{
				return false;
			}

			return true;
		}

		/// <returns> shallow copied object </returns>
		public virtual object Clone()
		{
			// The copy shares the artifact, step and approver objects with the original.
			return MemberwiseClone();
		}
	}
}
