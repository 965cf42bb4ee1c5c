namespace com.ralderia.codebeamer.persistence.dto {
	using System;
	using AbstractCommentDto = com.ralderia.codebeamer.persistence.dto.@base.AbstractCommentDto;
	using ProjectAwareDto = com.ralderia.codebeamer.persistence.dto.@base.ProjectAwareDto;
	using ReferableDto = com.ralderia.codebeamer.persistence.dto.@base.ReferableDto;


	/// <summary>
	/// DTO for SCM-related Changeset module. To be contributed by SCM-vendors and stored in interim tables.
	/// </summary>
	/// <seealso cref= AbstractCommentDto </seealso>
	/// <seealso cref= ScmChangeFileDto </seealso>
	/// <seealso cref= com.ralderia.codebeamer.persistence.dao.ScmChangeSetDao </seealso>
	/// <seealso cref= com.ralderia.codebeamer.persistence.dao.ScmCommitDao
	/// @since 3.0 </seealso>
	[Serializable]
	public class ScmChangeSetDto : AbstractCommentDto, ProjectAwareDto, ReferableDto {

		public const String INTERWIKI_LINK_TYPE = "COMMIT";


		private String submitterName;
	  
		private String repository;
	  
		private String tag;
	  
		private String state;
	  
		private String scmTask;

		private ProjectDto project;
	  
		/// <summary>
		/// Tracker items stay null until set, unlike change files, which are created on first read.
		/// </summary>
		private SupportClass.SetSupport trackerItems;

		private SupportClass.SetSupport changeFiles;

		/// <summary>
		/// Track the name of logged-in user (the SCM commit is made by) in a case when the user cannot be identified. </summary>
		public virtual String SubmitterName {
			get {
				return submitterName;
			}
			set {
				this.submitterName = value;
			}
		}


		/// <summary>
		/// The message of the change set. </summary>
		public virtual String Message {
			get {
				return getDescription();
			}
		}


		/// <summary>
		/// Repository identifier or uuid that the change has been committed into. </summary>
		/// <returns>  max 255 chars </returns>
		public virtual String Repository {
			get {
				return repository;
			}
			set {
				this.repository = value;
			}
		}

		/// <summary>
		/// The revision is stored in the inherited name field.
		/// </summary>
		public virtual String Revision {
			get {
				return getName();
			}
			set {
				this.setName(value);
			}
		}



		public virtual String Tag {
			get {
				return tag;
			}
			set {
				this.tag = value;
			}
		}



		public virtual String State {
			get {
				return state;
			}
			set {
				this.state = value;
			}
		}

		public virtual String ScmTask {
			get {
				return scmTask;
			}
			set {
				this.scmTask = value;
			}
		}


		/// <summary>
		/// Collection (Set) of change-file sets. </summary>
		public virtual SupportClass.SetSupport ChangeFiles {
			// Creates an empty sorted set on first read, so callers never get null here.
			get {
				if (changeFiles == null) {
				  changeFiles = new SupportClass.TreeSetSupport();
				}
				return changeFiles;
			}
			set {
				this.changeFiles = value;
			}
		}


		/// <summary>
		/// Collection (Set) of TrackerItems associated to the SCM change set. </summary>
		public virtual SupportClass.SetSupport TrackerItems {
			get {
				return trackerItems;
			}
			set {
				this.trackerItems = value;
			}
		}


		public virtual String IconUrl {
			get {
				return "/images/Revision.gif";
			}
		}

		public virtual String InterwikiLink {
			get {
				return "[" + INTERWIKI_LINK_TYPE + ":" + getId() + "]";
			}
		}

		/// <summary>
		/// @see com.ralderia.codebeamer.persistence.dto.base.ReferableDto#getShortDescription() </summary>
		public virtual String ShortDescription {
			get {
				return getDescription();
			}
		}

		/// <summary>
		/// Change sets have no link of their own, so this is always null. </summary>
		/// <seealso cref= com.ralderia.codebeamer.persistence.dto.base.ReferableDto#getUrlLink() </seealso>
		public virtual String UrlLink {
			get {
				return null;
			}
		}

		public override Object Clone() {
			// The base clone shares the sets; fresh copies are made below so adding to a clone
			// does not touch the original's sets.
			ScmChangeSetDto clone = (ScmChangeSetDto)base.Clone();

			// clone Objects
			if (trackerItems != null) {
			  clone.trackerItems = new SupportClass.TreeSetSupport(trackerItems);
			}
			if (changeFiles != null) {
			  clone.changeFiles = new SupportClass.TreeSetSupport(changeFiles);
			}
			return clone;
		}

		public virtual ProjectDto getProject() {
			return project;
		}

		public virtual void setProject(ProjectDto project) {
			this.project = project;
		}

		public override String ToString() {
			return "[" + getId() + "] " + getDescription();
		}

		public override int CompareTo(Object obj) {
			// Starts at -1 so unrelated types sort after this one unless the base comparison
			// decides.
			int retVal = -1;
			if (obj == this) {
				retVal = 0;
			} else if (obj is ScmChangeSetDto) {
				ScmChangeSetDto rhs = (ScmChangeSetDto) obj;
				if ((retVal = compare(getProject(), rhs.getProject())) == 0) {
					// Arguments are swapped so newer change sets sort first, then higher ids first
					// when dates tie.
					if ((retVal = compareDates(rhs.SubmittedAt, SubmittedAt)) == 0) {
						retVal = compareInteger(rhs.getId(), getId());
					}
				}
			} else {
				retVal = base.CompareTo(obj);
			}
			// returns result:
			return retVal;
		}
	}
}
