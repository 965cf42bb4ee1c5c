/*
 * Serializable data holder for one commit-trend chart point: a nullable date, a user name and a
 * commit count, each kept in a private field behind a virtual get/set property with no checks.
 */
using System;

namespace com.ralderia.codebeamer.persistence.dto
{


	[System.Serializable]
	public class ChartCommitTrendDto:com.ralderia.codebeamer.persistence.dto.@base.BaseDto
	{
		/// <summary>
		/// Null means no date was set; the field starts as null.
		/// </summary>
		public virtual System.DateTime? Date
		{
			get
			{
				return date;
			}
			
			set
			{
				date = value;
			}
			
		}
		public virtual System.String UserName
		{
			get
			{
				return userName;
			}
			
			set
			{
				userName = value;
			}
			
		}
		public virtual long CommitCount
		{
			get
			{
				return commitCount;
			}
			
			set
			{
				commitCount = value;
			}
			
		}


        private System.DateTime? date = null;
        private System.String userName = null;
		/// <summary>
		/// Defaults to zero until set.
		/// </summary>
		private long commitCount;
    }
}
