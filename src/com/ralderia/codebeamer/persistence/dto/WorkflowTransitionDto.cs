/*
 * Describes a workflow transition of a tracker from one status to another. It also records who may
 * perform it (submitter, assignee, granted roles), the field updates it applies and an action
 * class name. The status id and name properties are read from the from/to status objects and
 * return null when a status is missing. Label is just the name. ToString renders "name: from ->
 * to".
 */
namespace com.ralderia.codebeamer.persistence.dto
{
	using System;
	using System.Text;
	using System.Collections;

	using StringUtils = org.apache.commons.lang.StringUtils;
	using NamedDto = com.ralderia.codebeamer.persistence.dto.@base.NamedDto;

	/// <summary>
	/// A Data Transfer Object for workflow transition.
	/// </summary>
	/// <seealso cref= NamedDto </seealso>
	[Serializable]
	public class WorkflowTransitionDto : NamedDto
	{
		private TrackerDto tracker;

		private NamedDto fromStatus;

		private NamedDto toStatus;

		private bool grantedToSubmitter;

		private bool grantedToAssignee;

		/// <summary>
		/// An untyped list whose contents are not checked here.
		/// </summary>
		private IList rolesGranted;

		/// <summary>
		/// Must be a list of com.ralderia.codebeamer.persistence.dto.WorkflowFieldUpdateDto
		/// </summary>
		private IList fieldUpdates;

		/// <summary>
		/// The name of the UDF action class implementing the custom actions of the workflow transition.
		/// </summary>
		private string actionClass;

		public virtual TrackerDto Tracker
		{
			get
			{
				return tracker;
			}
			set
			{
				tracker = value;
			}
		}


		public virtual NamedDto FromStatus
		{
			get
			{
				return fromStatus;
			}
			set
			{
				fromStatus = value;
			}
		}


		public virtual int? FromStatusId
		{
			get
			{
				// Returns null when no from-status is set, so it is safe to call without a null
				// check.
				return fromStatus == null ? null : fromStatus.getId();
			}
		}


		public virtual string FromStatusName
		{
			get
			{
				return fromStatus == null ? null : fromStatus.getName();
			}
		}


		public virtual NamedDto ToStatus
		{
			get
			{
				return toStatus;
			}
			set
			{
				toStatus = value;
			}
		}


		public virtual int? ToStatusId
		{
			get
			{
				// Same null handling as FromStatusId, applied to the target status.
				return toStatus == null ? null : toStatus.getId();
			}
		}


		public virtual string ToStatusName
		{
			get
			{
				return toStatus == null ? null : toStatus.getName();
			}
		}

		/// <summary>
		/// Returns the label of this workflow transition.
		/// </summary>
		public virtual string Label
		{
			get
			{
				return getName();
			}
		}


		public virtual bool GrantedToSubmitter
		{
			get
			{
				return grantedToSubmitter;
			}
			set
			{
				this.grantedToSubmitter = value;
			}
		}


		public virtual bool GrantedToAssignee
		{
			get
			{
				return grantedToAssignee;
			}
			set
			{
				this.grantedToAssignee = value;
			}
		}


		public virtual IList RolesGranted
		{
			get
			{
				return rolesGranted;
			}
			set
			{
				this.rolesGranted = value;
			}
		}

		/// <returns> the fieldUpdates </returns>
		public virtual IList FieldUpdates
		{
			get
			{
				return fieldUpdates;
			}
			set
			{
				this.fieldUpdates = value;
			}
		}

		/// <returns> the actionClass </returns>
		public virtual string ActionClass
		{
			get
			{
				return actionClass;
			}
			set
			{
				this.actionClass = value;
			}
		}


		public override string ToString()
		{
			// A null or empty name becomes "", and a missing or empty status name becomes "Unset".
			string name = StringUtils.defaultIfEmpty(getName(), "");
			string statusFrom = StringUtils.defaultIfEmpty(FromStatusName, "Unset");
			string statusTo = StringUtils.defaultIfEmpty(ToStatusName, "Unset");

			// The capacity adds 2 for ": " and 4 for " -> ". Example: "Close", "Open" and "Closed"
			// produce "Close: Open -> Closed" in 21 characters.
			StringBuilder sb = new StringBuilder(name.Length + 2 + statusFrom.Length + 4 + statusTo.Length);
			sb.Append(name).Append(": ").Append(statusFrom).Append(" -> ").Append(statusTo);

			return sb.ToString();
		}
	}
}
