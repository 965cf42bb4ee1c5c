using System;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto
{
	/// <summary>
	/// Used to query basic source files statistics.
	/// </summary>
	[Serializable]
	public class SourceFilesStatsDto : ProjectAwareDto, BaseDto
	{
		/// <summary>
		/// Each count is nullable, so a missing value stays distinct from zero.
		/// </summary>
		private ProjectDto project;
		private int? files;
		private int? totalLines;
		private int? emptyLines;
		private int? commentLines;
		/// <summary>
		/// No code here keeps the line counts consistent with one another or with TotalLines.
		/// </summary>
		private int? codeLines;
		/// <summary>
		/// A long, not an int, so large total sizes do not overflow.
		/// </summary>
		private long length;
		/// <summary>
		/// A string id, unlike the integer type ids on the other DTOs.
		/// </summary>
		private string typeId;

		/// <summary>
		/// Gets the comment line count
		/// </summary>
		public virtual int? CommentLines
		{
			get
			{
				return commentLines;
			}
			set
			{
				this.commentLines = value;
			}
		}

		/// <summary>
		/// Gets the empty line count
		/// </summary>
		public virtual int? EmptyLines
		{
			get
			{
				return emptyLines;
			}
			set
			{
				this.emptyLines = value;
			}
		}

		/// <summary>
		/// Gets the count of files
		/// </summary>
		public virtual int? Files
		{
			get
			{
				return files;
			}
			set
			{
				this.files = value;
			}
		}

		/// <summary>
		/// Gets the count of lines
		/// </summary>
		public virtual int? TotalLines
		{
			get
			{
				return totalLines;
			}
			set
			{
				this.totalLines = value;
			}
		}

		/// <summary>
		/// Gets the count of code lines.
		/// </summary>
		public virtual int? CodeLines
		{
			get
			{
				return codeLines;
			}
			set
			{
				this.codeLines = value;
			}
		}

		/// <summary>
		/// Gets the length.
		/// </summary>
		public virtual long Length
		{
			get
			{
				return length;
			}
			set
			{
				this.length = value;
			}
		}

		/// <summary>
		/// Gets the ID of the source type
		/// </summary>
		public virtual string TypeId
		{
			get
			{
				return typeId;
			}
			set
			{
				this.typeId = value;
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
