/*
 * Holds nullable code metrics for one project: counts of classes, methods, functions, inheritances
 * and statements. Each count is a plain holder with no derived values and stays null until
 * assigned.
 */
using System;
using com.ralderia.codebeamer.persistence.dto;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto
{

	/// <summary>
	/// A sourceCodeStats DTO
	/// </summary>
	[System.SerializableAttribute()]
	public class SourceCodeStatsDto : ProjectAwareDto, BaseDto
	{
		/// <summary>
		/// Reached through the getProject and setProject methods rather than a property, unlike the
		/// counts.
		/// </summary>
		private ProjectDto project;
		private int? classes;
		private int? methods;
		private int? functions;
		private int? inheritances;
		private int? statements;

		public virtual int? Classes
		{
			get
			{
				return classes;
			}
			set
			{
				this.classes = value;
			}
		}

		public virtual int? Functions
		{
			get
			{
				return functions;
			}
			set
			{
				this.functions = value;
			}
		}

		public virtual int? Inheritances
		{
			get
			{
				return inheritances;
			}
			set
			{
				this.inheritances = value;
			}
		}

		public virtual int? Methods
		{
			get
			{
				return methods;
			}
			set
			{
				this.methods = value;
			}
		}

		public virtual int? Statements
		{
			get
			{
				return statements;
			}
			set
			{
				this.statements = value;
			}
		}


		public virtual ProjectDto getProject()
		{
			return project;
		}

		public virtual void setProject(ProjectDto project)
		{
			this.project = project;
		}
	}
}
