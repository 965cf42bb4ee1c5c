/*
 * Makes a project that refuses changes through the setters overridden here. The constructor takes
 * its state from an existing ProjectDto. Each overridden setter throws NotSupportedException
 * instead of storing its value. Clone gives an editable copy. Code that edits a project it did not
 * build may hit these exceptions unless it clones first.
 */
using System;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto
{
	[Serializable]
	public class ReadOnlyProjectDto : ProjectDto, ReadOnlyDto, ICloneable
	{

		/// <summary>
		/// The state comes from the ProjectDto copy constructor. The given project is not held or
		/// locked by this object, so it keeps its own type and stays editable.
		/// </summary>
		public ReadOnlyProjectDto(ProjectDto project) : base(project)
		{
		}

		/// <summary>
		/// Returns a fresh plain ProjectDto, not a ReadOnlyProjectDto, so the copy accepts setter
		/// calls. Use this to get a modifiable version of a read-only project.
		/// </summary>
		public override object Clone()
		{
			return new ProjectDto(this);
		}

		/// <summary>
		/// Each setter override throws NotSupportedException and never stores its argument. The
		/// message names this class and the rejected method, so the failure shows which property
		/// was changed.
		/// </summary>
		public override void setId(int? id)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setId()");
		}

		public override void setName(string name)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setName()");
		}

		public override void setDescription(string details)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setDescription()");
		}

		public override void setDescriptionFormat(string descriptionFormat)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setDescriptionFormat()");
		}

		public override void setAllowedHost(string allowedHost)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setAllowedHost()");
		}

		public override void setCategory(string topic)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setCategory()");
		}

		public override void setCopyright(string copyright)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setCopyright()");
		}

		public override void setCreatedAt(DateTime? createdAt)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setCreatedAt()");
		}

		public override void setCreatedBy(UserDto createdBy)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setCreatedBy()");
		}

		public override void setCreatedFromHost(string createdFromHost)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setCreatedFromHost()");
		}

		public override void setDefaultMemberRoleId(int? defaultMemberRole)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setDefaultMemberRoleId()");
		}

		public override void setDevelopmentLanguage(string developmentLanguage)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setDevelopmentLanguage()");
		}

		/// <summary>
		/// Flag setters are blocked like the others, so a read-only project cannot be disabled or
		/// enabled in place. Clone it first if that is needed.
		/// </summary>
		public override void setDisabled(bool disabled)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setDisabled()");
		}

		public override void setEndDate(DateTime? endDate)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setEndDate()");
		}

		public override void setEnvironment(string environment)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setEnvironment()");
		}

		public override void setGroupId(int? groupId)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setGroupId()");
		}

		public override void setHomePage(string homepage)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setHomePage()");
		}

		public override void setIndexed(bool indexed)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setIndexed()");
		}

		public override void setKeyName(string keyName)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setKeyName()");
		}

		public override void setMountPoint(string mountPoint)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setMountPoint()");
		}

		public override void setNatureLanguage(string natureLanguage)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setNatureLanguage()");
		}

		/// <summary>
		/// The password is blocked the same way as the other fields, and the argument is discarded
		/// before anything is kept.
		/// </summary>
		public override void setPassword(string password)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setPassword()");
		}

		public override void setPropagation(string propagation)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setPropagation()");
		}

		public override void setStartDate(DateTime? startDate)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setStartDate()");
		}

		public override void setStatus(string status)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setStatus()");
		}

		public override void setStatus1(string status1)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setStatus1()");
		}

		public override void setSyncOptions(string syncOptions)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setSyncOptions()");
		}

		public override void setTopDirectory(string topDirectory)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setTopDirectory()");
		}

		public override void setUnusedBlb1(string unusedBlb1)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setUnusedBlb1()");
		}

		public override void setUnusedVchr1(string unusedVchr1)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setUnusedVchr1()");
		}

		public override void setUserName(string userName)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setUserName()");
		}

		/// <summary>
		/// A setter that ProjectDto declares but this class does not override keeps its base
		/// behaviour and can still change the object. A new setter on ProjectDto needs a matching
		/// throwing override here to stay blocked.
		/// </summary>
		public override void setVirtualHost(string virtualHost)
		{
			throw new NotSupportedException("ReadOnlyProjectDto.setVirtualHost()");
		}
	}
}
