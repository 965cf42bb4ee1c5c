/*
 * Models one step of an artifact approval workflow: its position, whether it ends the workflow,
 * and a list of ArtifactApproverDto entries. Each entry names either a user or a role. The
 * addApprover overloads build those entries and point each one back at this step. ApproverUsers
 * and ApproverRoles read the same list and return just the users or just the roles.
 */
using System;
using com.ralderia.codebeamer.persistence.dto;
using com.ralderia.codebeamer.persistence.dto.@base;
using System.Collections;

namespace com.ralderia.codebeamer.persistence.dto
{

	[Serializable]
	public class ArtifactApprovalStepDto : NamedDto, ICloneable
	{
		/// <summary>
		/// Must hold only ArtifactApproverDto objects, since both projections cast every element to
		/// that type.
		/// </summary>
		private IList approvers = new System.Collections.ArrayList();
		private ArtifactApprovalWorkflowDto approvalWorkflow;
		private int? ordinal;
		private bool finalStep;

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

		public virtual int? Ordinal
		{
			get
			{
				return ordinal;
			}
			set
			{
				this.ordinal = value;
			}
		}

		public virtual bool InitialStep
		{
			get
			{
				// Only ordinal 1 marks the first step; a null ordinal yields false.
				return ordinal != null && ordinal.Value == 1;
			}
		}

		public virtual bool FinalStep
		{
			get
			{
				return finalStep;
			}
			set
			{
				this.finalStep = value;
			}
		}

		public virtual IList Approvers
		{
			get
			{
				return approvers;
			}
			set
			{
				this.approvers = value;
			}
		}

		public virtual IList ApproverUsers
		{
			get
			{
				IList retValue = new System.Collections.ArrayList(approvers.Count);
				for (int i = 0; i < Approvers.Count; i++)
				{
					// Entries whose user is null are role approvers and are skipped, so the result
					// can be shorter than Approvers.
					ArtifactApproverDto approver = (ArtifactApproverDto) Approvers[i];
					if (approver.ApproverUser != null)
					{
						retValue.Add(approver.ApproverUser);
					}
				}
				return retValue;
			}
		}

		public virtual IList ApproverRoles
		{
			get
			{
				IList retValue = new System.Collections.ArrayList(approvers.Count);
				for (int i = 0; i < Approvers.Count; i++)
				{
					ArtifactApproverDto approver = (ArtifactApproverDto) Approvers[i];
					if (approver.ApproverRole != null)
					{
						retValue.Add(approver.ApproverRole);
					}
				}
				return retValue;
			}
		}

		public virtual void addApprover(UserDto user)
		{
			// Rebuilds the user projection to reject a user already present, as judged by its
			// Equals; a duplicate is silently ignored.
			if (!ApproverUsers.Contains(user))
			{
				ArtifactApproverDto approver = new ArtifactApproverDto();
				approver.Step = this;
				approver.ApproverUser = user;
			    approvers.Add(approver);
			}
		}

		public virtual void addApprover(RoleDto role)
		{
			if (!ApproverRoles.Contains(role))
			{
				ArtifactApproverDto approver = new ArtifactApproverDto();
				approver.Step = this;
				approver.ApproverRole = role;
				approvers.Add(approver);
			}
		}

		public override string ToString()
		{
			// A null ordinal appends nothing after the #.
			return base.ToString() + " #" + ordinal;
		}

		public override object Clone()
		{
			return base.Clone();
		}
	}

}
