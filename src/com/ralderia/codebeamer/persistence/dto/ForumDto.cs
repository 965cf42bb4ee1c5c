using System;

using com.ralderia.codebeamer.persistence.dto.@base;
using org.apache.commons.lang.builder;

namespace com.ralderia.codebeamer.persistence.dto
{
	/// <summary>
	/// This class represents a discussion forum.
	/// </summary>
	[Serializable]
	public class ForumDto : DescribeableDto, ProjectAwareDto, ReferableDto, WriteControlledDto, BaseDto
	{
		/// <summary>
		/// Interwiki link prefix for forums.
		/// </summary>
		public const string INTERWIKI_LINK_TYPE = "FORUM";

		/// <summary>
		/// The forum language identifier of <code>'General'</code> type.
		/// </summary>
		public const int GENERAL = 1;

		/// <summary>
		/// The forum language identifier of <code>'Annoucenments'</code> type.
		/// </summary>
		public const int ANNOUNCEMENTS = 2;

		/// <summary>
		/// The forum language identifier of <code>'Events'</code> type.
		/// </summary>
		public const int EVENTS = 3;

		/// <summary>
		/// The forum language identifier of <code>'News'</code> type.
		/// </summary>
		public const int NEWS = 4;

		private ProjectDto project;
		private UserDto createdBy;
		private string keyName;
		private ForumTypeDto type;
		private DateTime? createdAt = null;
		private bool visible;
		private string inboxEmail;
		private bool writable;
		/// <summary>
		/// Readable and writable reflect the current user's access rights.
		/// </summary>
		private bool readable;

		/// <summary>
		/// Gets or sets the author of this forum.
		/// </summary>
		public virtual UserDto CreatedBy
		{
			get
			{
				return createdBy;
			}
			set
			{
				createdBy = value;
			}
		}

		/// <summary>
		/// Gets or sets the key name of this forum.
		/// </summary>
		public virtual string KeyName
		{
			get
			{
				return keyName;
			}
			set
			{
				keyName = value;
			}
		}

		/// <summary>
		/// Retrives the type for this forum.
		/// </summary>
		/// <returns>the forum type.</returns>
		public virtual ForumTypeDto Type
		{
			get
			{
				return this.type;
			}
			set
			{
				this.type = value;
			}
		}

		/// <summary>
		/// Retrives the flag to define whether this forum should be visible for all or not.
		/// </summary>
		/// <returns>True if forum is visible, false if not</returns>
		public virtual bool Visible
		{
			get
			{
				return visible;
			}
			set
			{
				visible = value;
			}
		}

		/// <summary>
		/// Retrives the creation date of this forum.
		/// </summary>
		/// <returns>the creation date.</returns>
		public virtual DateTime? CreatedAt
		{
			get
			{
				return this.createdAt;
			}
			set
			{
				this.createdAt = value;
			}
		}

		/// <summary>
		/// Retrives the read flag value of this forum.
		/// </summary>
		/// <returns>the read flag(if forum can viewed or not).</returns>
		public virtual bool Readable
		{
			get
			{
				return readable;
			}
			set
			{
				readable = value;
			}
		}

		/// <summary>
		/// Retrives the inbox email address of this forum.
		/// </summary>
		/// <returns>the inbox email address of forum.</returns>
		public virtual string InboxEmail
		{
			get
			{
				return inboxEmail;
			}
			set
			{
				inboxEmail = value;
			}
		}

		public virtual string ShortDescription
		{
			get
			{
				return getName();
			}
		}
		public virtual string UrlLink
		{
			get
			{
				// Example: id 9 gives "/proj/forum/browseForum.do?forum_id=9".
				return "/proj/forum/browseForum.do?forum_id=" + getId();
			}
		}

		public virtual string InterwikiLink
		{
			get
			{
				// Example: id 9 gives "[FORUM:9]".
				return "[FORUM:" + getId() + "]";
			}
		}

		public virtual string IconUrl
		{
			get
			{
				return "/images/entity/forum.gif";
			}
		}

		/// <summary>
		/// Sets the new project.
		/// </summary>
		/// <param name="project"></param>
		public virtual void setProject(ProjectDto project)
		{
			this.project = project;
		}

		/// <summary>
		/// Gets the current project.
		/// </summary>
		/// <returns></returns>
		public virtual ProjectDto getProject()
		{
			return project;
		}

		/// <summary>
		/// Can the current user write/modify the content of the forum?
		/// </summary>
		/// <returns></returns>
		public virtual bool isWritable()
		{
			return this.writable;
		}

		/// <summary>
		/// Sets the current user able to write/modify the content of the forum.
		/// </summary>
		/// <param name="writable"></param>
		public virtual void setWritable(bool writable)
		{
			this.writable = writable;
		}
		/// <summary>
		/// Equality goes by identity through IdentifiableDto.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (this == obj)
			{
				return true;
			}
			else if (obj is ForumDto)
			{
				return IdentifiableDto.equals(this, (ForumDto)obj);
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// Forums sort by project name first, then by forum name. Other referable objects are
		/// compared case-insensitively by short description.
		/// </summary>
		public override int CompareTo(object obj)
		{
			int result = -1;

			if (obj == this)
			{
				result = 0;
			}
			else if (obj is ForumDto)
			{
				ForumDto forum = (ForumDto)obj;
				// The assignment inside the condition keeps the project result whenever the
				// projects differ.
				if ((result = NamedDto.compareNames(getProject(), forum.getProject())) == 0)
				{
					result = NamedDto.compareNames(this, forum);
				}
			}
			else if (obj is ReferableDto)
			{
				ReferableDto item = (ReferableDto)obj;
				result = NamedDto.compareStringIgnoreCase(ShortDescription, item.ShortDescription);
			}
			else
			{
				result = base.CompareTo(obj);
			}

			return result;
		}
		public override int GetHashCode()
		{
			// Uses the id with a fixed seed of 45, so forums with equal ids hash the same.
			return new HashCodeBuilder(13, 97).appendSuper(45).append(getId()).toHashCode();
		}

		/// <summary>
		/// Compares the specified forums.
		/// </summary>
		/// <param name="f1"></param>
		/// <param name="f2"></param>
		/// <returns></returns>
		public static int compareForums(ForumDto f1, ForumDto f2)
		{
			int result;

			if (f1 == null)
				if (f2 == null)
					result = 0;
				else
					result = 1;
			else result = f2 != null ? f1.CompareTo(f2) : -1;

			return result;
		}

		public ForumDto() : base()
		{
		}
	}
}
