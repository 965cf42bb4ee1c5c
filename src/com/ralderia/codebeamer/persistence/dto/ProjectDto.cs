/*
 * Holds a project's settings and metadata and derives display and schedule state from them. The
 * join policy lives in the propagation string, from which CanAnyBodyJoin, JoinWithApproval and
 * Public are read. The start and end dates are compared with Now by Started, NotStarted and Due,
 * and StyleClass turns those results into a class name. As a ReferableDto it supplies a short
 * description, URL and interwiki link built from the name and id; Equals and GetHashCode rest on
 * the id, while ordering uses the name.
 */
using System;
using com.ralderia.codebeamer.persistence.dto;
using com.ralderia.codebeamer.persistence.dto.@base;
using com.ralderia.codebeamer.persistence.util;
using org.apache.commons.lang;
using org.apache.commons.lang.builder;
namespace com.ralderia.codebeamer.persistence.dto {


	[Serializable]
	public class ProjectDto : DescribeableDto, ReferableDto, IndexableDto, BaseDto
	{

		public const string INTERWIKI_LINK_TYPE = "PROJ";
		public const string ANYBODY_CAN_JOIN_WITH_APPROVAL = "A";
		public const string ANYBODY_CAN_JOIN_WITHOUT_APPROVAL = "*";
		public const string WAITING_FOR_APPROVAL = "A";

		/// <summary>
		/// Field selectors passed to CalendarManager.Set by Now to clear the time of day.
		/// </summary>
		private const int HOUR_OF_DAY_FIELD = 11;
		private const int MINUTE_FIELD = 12;
		private const int SECOND_FIELD = 13;
		private const int MILLISECOND_FIELD = 14;

		private string keyName;

		private string propagation;
		private int? defaultMemberRoleId;
		private string allowedHost;
		private string userName;
		private string password;
		private string homePage;
		private string mountPoint;
		private string syncOptions;
        private DateTime? startDate;
		private DateTime? endDate;
		private DateTime? createdAt;
		private UserDto createdBy;
		private string createdFromHost;
		private string virtualHost;
		private string topDirectory;
		private string environment;
		private string category;
		private string copyright;
		private string natureLanguage;
		private string developmentLanguage;
		private int? wikiHomepageId;
		private int? trackerHomepageId;
		private bool indexed;
		private bool disabled;
		private string status;
		private string status1;
		private string unusedBlb1;
		private string unusedVchr1;
        private int? groupId;

		public virtual bool CanAnyBodyJoin
		{
			get
			{
				// Any non-null propagation value, whatever it is, makes this true; only null makes
				// it false.
				return getPropagation() != null;
			}
		}

		public virtual bool JoinWithApproval
		{
			get
			{
				// Only the exact value "A" counts; "*" also lets anybody join, and both make
				// Public true.
				return ANYBODY_CAN_JOIN_WITH_APPROVAL.Equals(getPropagation());
			}
		}

		public virtual bool Public
		{
			get
			{
				return CanAnyBodyJoin;
			}
		}

		public virtual int? WikiHomepageId
		{
			get
			{
				return wikiHomepageId;
			}

			set
			{
                // Zero and negative ids are stored as null, so setting 0 clears the wiki home
                // page; the tracker home page has no such rule.
                this.wikiHomepageId = value != null && value > 0 ? value : null;
			}
		}

		public virtual int? TrackerHomepageId
		{
			get
			{
				return trackerHomepageId;
			}

			set
			{
				this.trackerHomepageId = value;
			}
		}


		public virtual string StyleClass
		{
			get
			{
				// Due is tested first, so a project whose end date has passed reports "due" even
				// if its start date is still ahead; with neither date set the class stays
				// "normal".
				string styleClass = "normal";
				if (Due)
				{
					styleClass = "due";
				}
				else if (NotStarted)
				{
					styleClass = "notStarted";
				}
				return styleClass;
			}
		}

        public virtual bool Started {
            get {
                // Compares against Now, which has its time of day cleared, so a start at 09:00 on
                // the day Now falls on is still after Now and counts as NotStarted. A null start
                // date makes both properties false.
                return StartDate != null && StartDate.Value.CompareTo(Now) <= 0;
            }
        }

		public virtual bool NotStarted
		{
			get
			{
				return StartDate != null && StartDate > Now;
			}
		}

		public virtual bool Due
		{
			get
			{
				// Only an end date strictly before Now makes the project due; an end date equal to
				// Now or later is not due, and a null end date is never due.
				return endDate != null && endDate < Now;
			}
		}

        /// <summary>
        /// Builds a calendar and zeroes its hour, minute, second and millisecond fields through the
        /// shared CalendarManager. It returns the resulting date, so every schedule check compares
        /// against that cleared value rather than the exact current time.
        /// </summary>
        private static DateTime? Now { get {
                System.Globalization.Calendar day = new System.Globalization.GregorianCalendar();
                
                SupportClass.CalendarManager.manager.Set(day, HOUR_OF_DAY_FIELD, 0);
                SupportClass.CalendarManager.manager.Set(day, MINUTE_FIELD, 0);
                SupportClass.CalendarManager.manager.Set(day, SECOND_FIELD, 0);
                SupportClass.CalendarManager.manager.Set(day, MILLISECOND_FIELD, 0);

                return SupportClass.CalendarManager.manager.GetDateTime(day);
            } }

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
				// Uses the id, so a project with id 42 links to /project/42.
				return "/project/" + getId();
			}
		}

		public virtual string InterwikiLink
		{
			get
			{
				// For id 42 this produces [PROJ:42].
				return "[" + INTERWIKI_LINK_TYPE + ":" + getId() + "]";
			}
		}

		public virtual string IconUrl
		{
			get
			{
				return "/images/entity/project.gif";
			}
		}

		public DateTime? CreatedAt
		{
			get
			{
				return createdAt;
			}
			set
			{
				this.createdAt = value;
			}
		}

		public UserDto CreatedBy
		{
			get
			{
				return createdBy;
			}

			set
			{
				// Routes through the virtual setCreatedBy, so an override of that method also
				// applies to this property.
				this.setCreatedBy(value);
			}
		}

		public DateTime? StartDate
		{
			get
			{
				return startDate;
			}

			set
			{
				this.startDate = value;
			}
		}

		public ProjectDto()
		{
		}

		public ProjectDto(int? id, string name) : base(id, name, null, null)
		{			
		}

		/// <summary>
		/// Copies every field of the given project after the base copy; a null project leaves only
		/// what the base constructor sets. The wiki home page id is read from a project whose
		/// setter has already normalized it, so it is assigned directly.
		/// </summary>
		public ProjectDto(ProjectDto project) : base(project)
		{
			if (project != null)
			{
				this.allowedHost = project.getAllowedHost();
				this.category = project.getCategory();
				this.copyright = project.getCopyright();
				CreatedAt = project.getCreatedAt();
				this.createdBy = project.getCreatedBy();
				this.createdFromHost = project.getCreatedFromHost();
				this.defaultMemberRoleId = project.getDefaultMemberRoleId();
				this.developmentLanguage = project.getDevelopmentLanguage();
				this.disabled = project.isDisabled();
				this.endDate = project.getEndDate();
				this.environment = project.getEnvironment();
				this.groupId = project.getGroupId();
				this.homePage = project.getHomePage();
				this.indexed = project.isIndexed();
				this.keyName = project.getKeyName();
				this.mountPoint = project.getMountPoint();
				this.natureLanguage = project.getNatureLanguage();
				this.password = project.getPassword();
				this.propagation = project.getPropagation();
                StartDate = project.getStartDate();
				this.status = project.getStatus();
				this.status1 = project.isStatus1();
				this.syncOptions = project.getSyncOptions();
				this.topDirectory = project.getTopDirectory();
				this.unusedBlb1 = project.getUnusedBlb1();
				this.unusedVchr1 = project.getUnusedVchr1();
				this.userName = project.getUserName();
				this.virtualHost = project.getVirtualHost();
				this.wikiHomepageId = project.WikiHomepageId;
				this.trackerHomepageId = project.TrackerHomepageId;
			}
		}

		public virtual string getPropagation()
		{
			return propagation;
		}

		public virtual void setPropagation(string propagation)
		{
			this.propagation = propagation;
		}

		public virtual int? getDefaultMemberRoleId()
		{
			return defaultMemberRoleId;
		}

		public virtual void setDefaultMemberRoleId(int? defaultMemberRole)
		{
			this.defaultMemberRoleId = defaultMemberRole;
		}

		public virtual string getAllowedHost()
		{
			return allowedHost;
		}

		public virtual void setAllowedHost(string allowedHost)
		{
			this.allowedHost = allowedHost;
		}

		public virtual string getUserName()
		{
			return userName;
		}

		public virtual void setUserName(string userName)
		{
			this.userName = userName;
		}

		public virtual string getPassword()
		{
			return password;
		}

		public virtual void setPassword(string password)
		{
			this.password = password;
		}

		public virtual string getHomePage()
		{
			return homePage;
		}

		public virtual void setHomePage(string homepage)
		{
			this.homePage = homepage;
		}

		public virtual string getMountPoint()
		{
			return mountPoint;
		}

		public virtual void setMountPoint(string mountPoint)
		{
			this.mountPoint = mountPoint;
		}

		public virtual string getSyncOptions()
		{
			return syncOptions;
		}

		public virtual void setSyncOptions(string syncOptions)
		{
			// Trims the value and stores null for null or blank input, so "  x " becomes "x" and "
			// " becomes null.
			this.syncOptions = (syncOptions != null && syncOptions.Trim().Length > 0) ? syncOptions.Trim() : null;
		}

		public virtual DateTime? getStartDate()
		{
			// Goes through the StartDate property, so both accessor styles stay tied to one field.
			return StartDate;
		}

		public virtual void setStartDate(DateTime? startDate)
		{
			StartDate = startDate;
		}

		public virtual DateTime? getEndDate()
		{
			return endDate;
		}

		public virtual void setEndDate(DateTime? endDate)
		{
			this.endDate = endDate;
		}

		public virtual DateTime? getCreatedAt()
		{
			return createdAt;
		}

		public virtual void setCreatedAt(DateTime? createdAt)
		{
			this.createdAt = createdAt;
		}

		public virtual UserDto getCreatedBy()
		{
			return createdBy;
		}

		public virtual void setCreatedBy(UserDto createdBy)
		{
			this.createdBy = createdBy;
		}

		public virtual string getCreatedFromHost()
		{
			return createdFromHost;
		}

		public virtual void setCreatedFromHost(string createdFromHost)
		{
			this.createdFromHost = createdFromHost;
		}

		public virtual string getVirtualHost()
		{
			return virtualHost;
		}

		public virtual void setVirtualHost(string virtualHost)
		{
			this.virtualHost = virtualHost;
		}

		public virtual string getTopDirectory()
		{
			return topDirectory;
		}

		public virtual void setTopDirectory(string topDirectory)
		{
			this.topDirectory = topDirectory;
		}

		public virtual string getEnvironment()
		{
			return environment;
		}

		public virtual void setEnvironment(string environment)
		{
			this.environment = environment;
		}

		public virtual string getCategory()
		{
			return category;
		}

		public virtual void setCategory(string topic)
		{
			this.category = topic;
		}

		public virtual string getCopyright()
		{
			return copyright;
		}

		public virtual void setCopyright(string copyright)
		{
			this.copyright = copyright;
		}

		public virtual string getNatureLanguage()
		{
			return natureLanguage;
		}

		public virtual void setNatureLanguage(string natureLanguage)
		{
			this.natureLanguage = natureLanguage;
		}

		public virtual string getDevelopmentLanguage()
		{
			return developmentLanguage;
		}

		public virtual void setDevelopmentLanguage(string developmentLanguage)
		{
			this.developmentLanguage = developmentLanguage;
		}

		public virtual bool isIndexed()
		{
			return indexed;
		}

		public virtual void setIndexed(bool indexed)
		{
			this.indexed = indexed;
		}

		public virtual bool isDisabled()
		{
			return disabled;
		}

		public virtual void setDisabled(bool disabled)
		{
			this.disabled = disabled;
		}

		public virtual string getStatus()
		{
			return status;
		}

		public virtual void setStatus(string status)
		{
			this.status = status;
		}

		public virtual string isStatus1()
		{
			return status1;
		}

		public virtual void setStatus1(string status1)
		{
			this.status1 = status1;
		}

		public virtual string getUnusedBlb1()
		{
			return unusedBlb1;
		}

		public virtual void setUnusedBlb1(string unusedBlb1)
		{
			this.unusedBlb1 = unusedBlb1;
		}

		public virtual string getUnusedVchr1()
		{
			return unusedVchr1;
		}

		public virtual void setUnusedVchr1(string unusedVchr1)
		{
			this.unusedVchr1 = unusedVchr1;
		}

		public virtual string getKeyName()
		{
			return keyName;
		}

		public virtual void setKeyName(string keyName)
		{
			this.keyName = keyName;
		}

		public override bool Equals(object obj)
		{
			if (this == obj)
			{
				return true;
			}
			if (!(obj is ProjectDto))
			{
				return false;
			}
			// Reference equality and type are checked here; the rest of the comparison is left to
			// IdentifiableDto.equals.
			return IdentifiableDto.equals(this, (ProjectDto) obj);
		}

		public override int CompareTo(object obj)
		{
			int retValue = -1;

			if (obj == this)
			{
				retValue = 0;
			}
			else if (obj is ReferableDto)
			{
				ReferableDto r = (ReferableDto) obj;
				// Every ReferableDto, including other projects, is ordered by short description,
				// which for a project is its name, ignoring case; two distinct projects with the
				// same name compare as 0.
				retValue = NamedDto.compareStringIgnoreCase(ShortDescription, r.ShortDescription);
			}
			else
			{
				retValue = base.CompareTo(obj);
			}
			return retValue;
		}

		public override int GetHashCode()
		{
			// Built only from the id with fixed seeds, so the hash changes if the id is set after
			// the project is placed in a hash-based collection.
			return (new HashCodeBuilder(13, 97)).appendSuper(45).append(getId()).toHashCode();
		}

		public virtual int? getGroupId()
		{
			return groupId;
		}

		public virtual void setGroupId(int? groupId)
		{
			this.groupId = groupId;
		}
	}

}
