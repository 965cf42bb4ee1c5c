/*
 * Holds one chat message: the artifact it belongs to, its submitter, its submission time and its
 * text. Messages sort by submission time through CompareTo, and ToString prefixes the text with
 * the chat's name.
 */
using System;

namespace com.ralderia.codebeamer.persistence.dto
{

	using BaseDto = com.ralderia.codebeamer.persistence.dto.@base.BaseDto;

	[Serializable] public class ChatMessageDto : BaseDto, IComparable
	{

		private ArtifactDto chat;
		private UserDto submitter;
		private DateTime? submittedAt = null;
		private string message;

		public virtual ArtifactDto Chat
		{
			get
			{
				return chat;
			}
			set
			{
				chat = value;
			}
		}


		public virtual UserDto Submitter
		{
			get
			{
				return submitter;
			}
			set
			{
				submitter = value;
			}
		}

		public virtual DateTime? SubmittedAt
		{
			get
			{
				return submittedAt;
			}
			set
			{
				submittedAt = value;
			}
		}

		public virtual string Message
		{
			get
			{
				return message;
			}
			set
			{
				message = value;
			}
		}


		/// <summary>
		/// Orders messages by SubmittedAt, oldest first. This message must have SubmittedAt set,
		/// because .Value is read on it, and obj must be a ChatMessageDto or the cast throws.
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			ChatMessageDto other = (ChatMessageDto) obj;
			// other.SubmittedAt is passed boxed to DateTime.CompareTo(object), so a missing time
			// on the other side arrives as null, which that method ranks below any date.
			return SubmittedAt.Value.CompareTo(other.SubmittedAt);
		}

		/// <summary>
		/// Requires Chat to be set. A chat named "dev" with the text "hi" gives "[dev]hi".
		/// </summary>
		public override string ToString()
		{
			return "[" + chat.getName() + "]" + message;
		}
	}

}
