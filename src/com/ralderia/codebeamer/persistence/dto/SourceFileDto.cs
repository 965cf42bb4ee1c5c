namespace com.ralderia.codebeamer.persistence.dto {
	using System;
	using IndexableDto = com.ralderia.codebeamer.persistence.dto.@base.IndexableDto;
	using NamedDto = com.ralderia.codebeamer.persistence.dto.@base.NamedDto;
	using ReferableDto = com.ralderia.codebeamer.persistence.dto.@base.ReferableDto;

	/// <summary>
	/// DTO for source file persistent entity. </summary>
	[Serializable]
	public class SourceFileDto : NamedDto, com.ralderia.codebeamer.persistence.dto.@base.ProjectAwareDto, com.ralderia.codebeamer.persistence.dto.@base.ReferableDto, com.ralderia.codebeamer.persistence.dto.@base.IndexableDto {

		public const String INTERWIKI_LINK_TYPE = "SRC";

		private SourceDirectoryDto directory = null;
		private ProjectDto project;
		private String fileTypeId;
		private long mode;
		private long length;
		private int? totalLines;
		private int? emptyLines;
		private int? comments;
		private int? commentLines;
		private DateTime? lastModifiedAt = null;
		private DateTime? parsedAt = null;
		private bool indexed;


		/// <summary>
		/// Directory of source file item. The directory may be null in case of root
		/// directory of source file.
		/// </summary>
		public virtual SourceDirectoryDto Directory {
			// The getter pushes this file's project onto the directory each time it is read, so
			// the directory always reports the same project as its file.
			get {
				if (directory != null) {
					directory.setProject(project);
				}
				return directory;
			}
			set {
				this.directory = value;
			}
		}


		public virtual int? CommentLines {
			get {
				return commentLines;
			}
			set {
				this.commentLines = value;
			}
		}


		public virtual int? Comments {
			get {
				return comments;
			}
			set {
				this.comments = value;
			}
		}


		public virtual int? EmptyLines {
			get {
				return emptyLines;
			}
			set {
				this.emptyLines = value;
			}
		}


		/// <summary>
		/// Identifier of file type, e.g.: "application/gzip" </summary>
		public virtual String FileTypeId {
			get {
				return fileTypeId;
			}
			set {
				this.fileTypeId = value;
			}
		}


		public virtual DateTime? LastModifiedAt {
			get {
				return lastModifiedAt;
			}
			set {
				this.lastModifiedAt = value;
			}
		}


		/// <summary>
		/// File length in byte. </summary>
		public virtual long Length {
			get {
				return length;
			}
			set {
				this.length = value;
			}
		}


		/// <summary>
		/// File mode information, e.g.: 644 </summary>
		public virtual long Mode {
			get {
				return mode;
			}
			set {
				this.mode = value;
			}
		}


		/// <summary>
		/// Time when file index entry was parsed. </summary>
		public virtual DateTime? ParsedAt {
			get {
				return parsedAt;
			}
			set {
				this.parsedAt = value;
			}
		}


		/// <summary>
		/// total line count </summary>
		public virtual int? TotalLines {
			get {
				return totalLines;
			}
			set {
				this.totalLines = value;
			}
		}


		/// <seealso cref= com.ralderia.codebeamer.persistence.dto.IndexableDto#getPath() </seealso>
		public virtual String Path {
			get {
				// Joins the directory name and file name with a slash, e.g. "src/util" and
				// "Main.java" give "src/util/Main.java"; without a named directory only the file
				// name is returned.
				return (directory != null && directory.getName() != null) ? directory.getName() + "/" + getName() : getName();
			}
		}

		/// <returns> the name </returns>
		public virtual String ShortDescription {
			get {
				return getName();
			}
		}

		public virtual String UrlLink {
			get {
				return "/proj/viewSource.do?file_id=" + getId();
			}
		}

		public virtual String InterwikiLink {
			get {
				return "[" + INTERWIKI_LINK_TYPE + ":" + getId() + "]";
			}
		}

		public virtual String IconUrl {
			get {
				return "/images/entity/sourcefile.gif";
			}
		}

		public SourceFileDto() {
		}

		/// <summary>
		/// Creates a source file instance from a data array holding the id, comments and comment lines from index 1 on. </summary>
		/// <param name="data"> the data array </param>
		public SourceFileDto(String[] data) {
			// Index 0 of the array is skipped; id, comments and comment lines are read from
			// indexes 1, 2 and 3. A shorter array throws an index error and a non-numeric entry a
			// format error.
			int i = 1;
			setId(int.Parse(data[i++]));
			comments = int.Parse(data[i++]);
			commentLines = int.Parse(data[i++]);
		}

		/// <seealso cref= com.ralderia.codebeamer.persistence.dto.IndexableDto#getProject() </seealso>
		public virtual ProjectDto getProject() {
			return project;
		}

		/// <seealso cref= com.ralderia.codebeamer.persistence.dto.IndexableDto#setProject() </seealso>
		public virtual void setProject(ProjectDto project) {
			this.project = project;
		}

		public virtual bool isIndexed() {
			return indexed;
		}

		public virtual void setIndexed(bool indexed) {
			this.indexed = indexed;
		}


		public override String ToString() {
			// Prints "--" for a file without a directory, e.g. "[12] Main.java in --".
			return "[" + getId() + "] " + getName() + " in " + (directory == null ? "--" : directory.getName());
		}
		/// <summary>
		/// Compares source files by project, directory name and file name, other referable objects by short description.
		/// </summary>
		public override int CompareTo(Object obj) {
			// Starts at -1, so an object matching no branch below sorts after this one unless the
			// base comparison decides.
			int retVal = -1;
			if (obj == this) {
				retVal = 0;
			} else if (obj is SourceFileDto) {
				SourceFileDto rhs = (SourceFileDto) obj;
				// Orders by project first, then by directory name, then by file name; each later
				// key is used only when the earlier ones tie.
				if ((retVal = compare(getProject(), rhs.getProject())) == 0) {
					if ((retVal = compareNames(Directory, rhs.Directory)) == 0) {
						retVal = compareNames(this, rhs);
					}
				}
			} else if (obj is ReferableDto) {
				ReferableDto rhs = (ReferableDto) obj;
				// Against other referable objects only the short descriptions are compared,
				// ignoring case.
				retVal = compareStringIgnoreCase(ShortDescription, rhs.ShortDescription);
			} else {
				retVal = base.CompareTo(obj);
			}
			// returns result:
			return retVal;
		}
	}
}
