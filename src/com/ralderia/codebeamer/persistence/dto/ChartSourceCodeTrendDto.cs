/*
 * Holds one row of a source-code trend chart: a nullable date and five long measures (files, total
 * lines, code lines, comment lines, statements), each with a Diff companion. The properties store
 * and return values unchanged. No member computes a Diff, checks that code and comment lines fit
 * within total lines, or rejects negative values.
 */
namespace com.ralderia.codebeamer.persistence.dto
{
	using System;
	using BaseDto = com.ralderia.codebeamer.persistence.dto.@base.BaseDto;


	[Serializable]
	public class ChartSourceCodeTrendDto : BaseDto
	{

		/// <summary>
		/// Null when no date was set; the counts default to 0 instead.
		/// </summary>
		private Nullable<DateTime> date;
		private long files;
		/// <summary>
		/// Diff values are signed, so a drop between rows can be stored as a negative number.
		/// </summary>
		private long filesDiff;
		private long totalLines;
		private long totalLinesDiff;
		private long codeLines;
		private long codeLinesDiff;
		private long commentLines;
		private long commentLinesDiff;
		private long statements;
		private long statementsDiff;

		public virtual Nullable<DateTime> Date
		{
			get
			{
				return date;
			}
			set
			{
				this.date = value;
			}
		}


		public virtual long Files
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


		public virtual long FilesDiff
		{
			get
			{
				return filesDiff;
			}
			set
			{
				this.filesDiff = value;
			}
		}


		public virtual long TotalLines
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


		public virtual long TotalLinesDiff
		{
			get
			{
				return totalLinesDiff;
			}
			set
			{
				this.totalLinesDiff = value;
			}
		}


		public virtual long CodeLines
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


		public virtual long CodeLinesDiff
		{
			get
			{
				return codeLinesDiff;
			}
			set
			{
				this.codeLinesDiff = value;
			}
		}


		public virtual long CommentLines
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


		public virtual long CommentLinesDiff
		{
			get
			{
				return commentLinesDiff;
			}
			set
			{
				this.commentLinesDiff = value;
			}
		}


		public virtual long Statements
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


		public virtual long StatementsDiff
		{
			get
			{
				return statementsDiff;
			}
			set
			{
				this.statementsDiff = value;
			}
		}
	}
}
