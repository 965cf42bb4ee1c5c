using System;
using System.Text;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto
{
	/// <summary>
	/// TrackerDto (also known as category now) is the object representation of the tracker types
	/// <p>Watch out for category flag.</p>
	/// </summary>
	[Serializable]
	public class TrackerDto : DescribeableDto, ProjectAwareDto, ReferableDto, WriteControlledDto, BaseDto
	{
		/// <summary>
		/// Interwiki link prefix used for a tracker whose type is not a category type.
		/// </summary>
		public const string INTERWIKI_LINK_TYPE = "TRACKER";
		/// <summary>
		/// Interwiki link prefix used instead of TRACKER when the type is a category type, so the
		/// same tracker id yields a different link.
		/// </summary>
		public const string CATEGORY_LINK_TYPE = "CMDB";

		/// <summary>
		/// The tracker (and scm) language identifier of the General type.
		/// </summary>
		public static readonly int GENERAL = 1;

		/// <summary>
		/// The tracker (and scm) language identifier of the Bug type.
		/// </summary>
		public static readonly int BUG = 2;

		/// <summary>
		/// The tracker (and scm) language identifier of the Change type.
		/// </summary>
		public static readonly int CHANGE = 3;

		/// <summary>
		/// The tracker (and scm) language identifier of the QA type.
		/// </summary>
		public static readonly int QA = 4;

		/// <summary>
		/// The tracker (and scm) language identifier of the Requirement type.
		/// </summary>
		public static readonly int REQUIREMENTS = 5;

		/// <summary>
		/// The tracker (and scm) language identifier of the Task type.
		/// </summary>
		public static readonly int TASK = 6;

		/// <summary>
		/// The project and the other reference fields are shared, not copied, by the copy
		/// constructor.
		/// </summary>
		private ProjectDto project;
		private TrackerTypeDto type;
		private string keyName;
		private DateTime? createdAt = null;
		private UserDto createdBy;
		private int? processDefinitionId;
		private int? oldAfterDays;
		private int? templateId;
		private bool visible;
		private bool writable;
		private bool readable;

		/// <summary>
		/// Derived on every read from the current type, so calling setType can turn a tracker into
		/// a category and change every link below.
		/// </summary>
		public virtual bool Category
		{
			get { return TrackerTypeDto.isCategoryType(getType()); }
		}

		public virtual string TrackerTypeName
		{
			get
			{
				return Category ? "Category" : "Tracker";
			}
		}

		public virtual string ShortDescription
		{
			get
			{
				return getName();
			}
		}

		public virtual string ItemName
		{
			get
			{
				return (Category ? "Configuration Item" : "Issue");
			}
		}

		/// <summary>
		/// Gets or sets the process definition ID.
		/// </summary>
		public virtual int? ProcessDefinitionId
		{
			get
			{
				return processDefinitionId;
			}
			set
			{
				this.processDefinitionId = value;
			}
		}

		public virtual string UrlLink
		{
			get
			{
				// Example: a category with id 7 gives "/proj/cmdb/browseCategory.do?tracker_id=7".
				// A null id appends nothing after the equals sign.
				return (Category ? "/proj/cmdb/browseCategory.do?tracker_id=" : "/proj/tracker/browseTracker.do?tracker_id=") + getId();
			}
		}

		public virtual string InterwikiLink
		{
			get
			{
				// Example: a category with id 7 gives "[CMDB:7]" and a plain tracker gives
				// "[TRACKER:7]".
				return "[" + (Category ? CATEGORY_LINK_TYPE : INTERWIKI_LINK_TYPE) + ":" + getId() + "]";
			}
		}

		public virtual string IconUrl
		{
			get
			{
				return (Category ? "/images/entity/category.gif" : "/images/entity/tracker.gif");
			}
		}

		/// <summary>
		/// Creates a new tracker dto.
		/// </summary>
		public TrackerDto()
		{
		}

		/// <summary>
		/// Creates a new tracker dto with the given identifier and name.
		/// </summary>
		/// <param name="id">the identifier</param>
		/// <param name="name">the name</param>
		public TrackerDto(int? id, string name) : base(id, name, null, null)
		{
		}

		/// <summary>
		/// Creates a copy of the given tracker.
		/// </summary>
		/// <param name="tracker">the source tracker object</param>
		public TrackerDto(TrackerDto tracker) : base(tracker)
		{

			if (tracker != null)
			{
				// This is a shallow copy, so the copy and the source share the same project, type
				// and user objects.
				this.project = tracker.project;
				this.type = tracker.type;
				this.createdAt = tracker.createdAt;
				this.createdBy = tracker.createdBy;
				this.keyName = tracker.keyName;
				this.processDefinitionId = tracker.processDefinitionId;
				this.oldAfterDays = tracker.oldAfterDays;
				this.templateId = tracker.templateId;
				this.visible = tracker.visible;

				this.readable = tracker.readable;
				this.writable = tracker.writable;
			}
		}

		/// <summary>
		/// Gets the project.
		/// </summary>
		public virtual ProjectDto getProject()
		{
			return project;
		}

		/// <summary>
		/// Sets the project.
		/// </summary>
		public virtual void setProject(ProjectDto project)
		{
			this.project = project;
		}

		/// <summary>
		/// Gets the tracker type.
		/// </summary>
		public virtual TrackerTypeDto getType()
		{
			return type;
		}

		/// <summary>
		/// Sets the tracker type.
		/// </summary>
		public virtual void setType(TrackerTypeDto type)
		{
			this.type = type;
		}

		/// <summary>
		/// Gets the key.
		/// </summary>
		public virtual string getKeyName()
		{
			return keyName;
		}

		/// <summary>
		/// Sets the key.
		/// </summary>
		public virtual void setKeyName(string keyName)
		{
			this.keyName = keyName;
		}

		/// <summary>
		/// Gets the creation date.
		/// </summary>
		public virtual DateTime? getCreatedAt()
		{
			return this.createdAt;
		}

		/// <summary>
		/// Sets the creation date.
		/// </summary>
		public virtual void setCreatedAt(DateTime? createdAt)
		{
			this.createdAt = createdAt;
		}

		/// <summary>
		/// Gets the author.
		/// </summary>
		public virtual UserDto getCreatedBy()
		{
			return createdBy;
		}

		/// <summary>
		/// Sets the author.
		/// </summary>
		public virtual void setCreatedBy(UserDto createdByUser)
		{
			createdBy = createdByUser;
		}

		/// <summary>
		/// Retrives the template ID
		/// </summary>
		/// <returns>template ID</returns>
		public virtual int? getTemplateId()
		{
			return this.templateId;
		}

		/// <summary>
		/// Sets the template ID
		/// </summary>
		public virtual void setTemplateId(int? templateId)
		{
			this.templateId = templateId;
		}

		/// <summary>
		/// Determine whether tracker is visible for default
		/// </summary>
		/// <returns>True if model can be seen, false if not</returns>
		public virtual bool getVisible()
		{
			return this.visible;
		}

		/// <summary>
		/// Sets whether tracker is visible for default
		/// </summary>
		public virtual void setVisible(bool visible)
		{
			this.visible = visible;
		}

		/// <summary>
		/// Retrives a flag to to indicate whether this tracker uses workflow or not
		/// </summary>
		/// <returns>True if this tracker uses workflow, false if not</returns>
		public virtual bool isUsingWorkflow()
		{
			// Only a positive process definition id counts as using workflow. Null, zero and
			// negative values all read as false.
			return processDefinitionId != null && processDefinitionId > 0;
		}

		/// <summary>
		/// Sets the flag to indicate whether this tracker uses workflow or not
		/// </summary>
		/// <param name="workflowActive">True if this tracker should use workflow, false if not</param>
		public virtual void setUsingWorkflow(bool workflowActive)
		{
			// This overwrites any real process definition id with the marker value 1 or 0. Setting
			// true and then reading ProcessDefinitionId returns 1, not the earlier id.
			this.processDefinitionId = workflowActive ? 1 : 0;
		}

		/// <summary>
		/// Gets the count of days needed for an issue to be considered old
		/// </summary>
		/// <returns>the count of days</returns>
		public virtual int? getOldAfterDays()
		{
			return this.oldAfterDays;
		}

		/// <summary>
		/// Sets the count of days needed for an issue to be considered old
		/// </summary>
		public virtual void setOldAfterDays(int? oldAfterDays)
		{
			this.oldAfterDays = oldAfterDays;
		}

		/// <summary>
		/// Can the current user read the content of the tracker?
		/// </summary>
		/// <returns></returns>
		public virtual bool isReadable()
		{
			return this.readable;
		}

		/// <summary>
		/// Sets the current user able to read the content of the tracker.
		/// </summary>
		/// <param name="readable"></param>
		public virtual void setReadable(bool readable)
		{
			this.readable = readable;
		}

		/// <summary>
		/// Can the current user write/modify the content of the tracker?
		/// </summary>
		/// <returns></returns>
		public virtual bool isWritable()
		{
			return this.writable;
		}

		/// <summary>
		/// Sets the current user able to write/modify the content of the tracker.
		/// </summary>
		/// <param name="writable"></param>
		public virtual void setWritable(bool writable)
		{
			this.writable = writable;
		}

		public override bool Equals(object obj)
		{
			// A reference check first, so an object is always equal to itself even if its id is
			// null.
			if (this == obj)
			{
				return true;
			}
			else if (obj is TrackerDto)
			{
				// Equality goes by identity through IdentifiableDto, not by name or project.
				return IdentifiableDto.equals(this, (TrackerDto)obj);
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Trackers sort by project name first, then by their own name. Other referable objects are
		/// compared case-insensitively by short description.
		/// </summary>
		public override int CompareTo(object obj)
		{
			// Stays -1 when nothing below assigns it.
			int result = -1;

			if (obj == this)
			{
				result = 0;
			}
			else if (obj is TrackerDto)
			{
				TrackerDto tracker = (TrackerDto)obj;
				// The assignment inside the condition keeps the project comparison as the result
				// whenever the projects differ.
				if ((result = NamedDto.compareNames(getProject(), tracker.getProject())) == 0)
				{
					result = NamedDto.compareNames(this, tracker);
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

		public override string ToString()
		{
			// The capacity is only a sizing hint. A longer text still grows the builder.
			StringBuilder result = new StringBuilder(project != null ? 80 : 40);

			result.Append(TrackerTypeName).Append(" ");
			if (project != null)
			{
				result.Append(project.getName()).Append(" - ");
			}

			result.Append(getName());
			// Example: a tracker in project "P" gives "Tracker P - Bugs [BUG:5]". A null key or id
			// appends nothing.
			result.Append(" [").Append(getKeyName()).Append(":").Append(getId()).Append("]");

			return result.ToString();
		}

		/// <summary>
		/// Compares the specified trackers.
		/// </summary>
		/// <param name="t1"></param>
		/// <param name="t2"></param>
		/// <returns></returns>
		public static int compareTrackers(TrackerDto t1, TrackerDto t2)
		{
			int result;

			if (t1 == null)
				if (t2 == null)
					result = 0;
				else
					result = 1;
			else result = t2 != null ? t1.CompareTo(t2) : -1;

			return result;
		}
		/// <summary>
		/// Hashes by id, the identity used by Equals.
		/// </summary>
		public override int GetHashCode()
		{
			return IdentifiableDto.hashCode(this);
		}
	}
}
