using System;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto
{
	/// <summary>
	/// Represents a change set for a given user
	/// </summary>
	[Serializable]
	public class ScmUserChangeSetDto : ProjectAwareDto, BaseDto
	{
		/// <summary>
		/// Project and submitter are held as plain references with no copying.
		/// </summary>
		private ProjectDto project;
		private UserDto submitter;
		/// <summary>
		/// Stored separately from Submitter, so it can be set when there is no user object, and
		/// nothing keeps the two in step.
		/// </summary>
		private string submitterName;

		/// <summary>
		/// Gets or sets the submitter.
		/// </summary>
		public virtual UserDto Submitter
		{
			get
			{
				return submitter;
			}
			set
			{
				this.submitter = value;
			}
		}

		/// <summary>
		/// Gets or sets the submitter name.
		/// </summary>
		public virtual string SubmitterName
		{
			get
			{
				return submitterName;
			}
			set
			{
				this.submitterName = value;
			}
		}

		/// <summary>
		/// Get the project.
		/// </summary>
		/// <returns></returns>
		public virtual ProjectDto getProject()
		{
			return project;
		}

		/// <summary>
		/// Sets the project.
		/// </summary>
		/// <param name="project"></param>
		public virtual void setProject(ProjectDto project)
		{
			this.project = project;
		}
	}
}
