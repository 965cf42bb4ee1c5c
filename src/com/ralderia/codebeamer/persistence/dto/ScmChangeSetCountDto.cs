using System;

namespace com.ralderia.codebeamer.persistence.dto
{
	/// <summary>
	/// Counts the change sets of a given user.
	/// </summary>
	[Serializable]
	public class ScmChangeSetCountDto : ScmUserChangeSetDto
	{
		/// <summary>
		/// Null means the count was not supplied, which is different from zero.
		/// </summary>
		private int? count;

		/// <summary>
		/// Gets the count.
		/// </summary>
		public virtual int? Count
		{
			get
			{
				return count;
			}
			set
			{
				this.count = value;
			}
		}
	}
}
