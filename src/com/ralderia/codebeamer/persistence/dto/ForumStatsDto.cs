/*
 * Holds statistics for one forum: the forum, nullable message, thread and subscriber counts, a
 * nullable last-post date, and a subscribed-by-user flag. Nullable ints let a count that was never
 * loaded stay apart from zero.
 */
namespace com.ralderia.codebeamer.persistence.dto
{
	using System;
	using BaseDto = com.ralderia.codebeamer.persistence.dto.@base.BaseDto;

	[Serializable]
	public class ForumStatsDto : BaseDto
	{
		public virtual ForumDto Forum
		{
			get
			{
				return forum;
			}
			set
			{
				this.forum = value;
			}
		}


		public virtual int? Messages
		{
			get
			{
				return messages;
			}
			set
			{
				this.messages = value;
			}
		}


		public virtual int? Threads
		{
			get
			{
				return threads;
			}
			set
			{
				this.threads = value;
			}
		}


		public virtual Nullable<DateTime> LastPostDate
		{
			get
			{
				return lastPostDate;
			}
			set
			{
				this.lastPostDate = value;
			}
		}


		public virtual int? Subscribers
		{
			get
			{
				return subscribers;
			}
			set
			{
				this.subscribers = value;
			}
		}


		public virtual bool SubscribedByUser
		{
			get
			{
				return subscribedByUser;
			}
			set
			{
				this.subscribedByUser = value;
			}
		}


		public override string ToString()
		{
			// Requires Forum to be set, because the text comes from the forum.
			return Forum.ToString();
		}

		private ForumDto forum;
		private int? messages;
		private int? threads;
		private Nullable<DateTime> lastPostDate;
		private int? subscribers;
		private bool subscribedByUser;
	}
}
