namespace com.ralderia.codebeamer.persistence.dto {
	using System;
	using BaseDto = com.ralderia.codebeamer.persistence.dto.@base.BaseDto;

	/// <summary>
	/// Represents the most critical superclasses (that are used by many subclasses)
	/// </summary>
	[Serializable]
	public class ChartMostCriticalSuperclassDto : com.ralderia.codebeamer.persistence.dto.@base.BaseDto {

		/// <summary>
		/// Identifies the source file holding the class, allowing a link back to it.
		/// </summary>
		private int? fileId;

		private String packageName;

		private String className;

		/// <summary>
		/// The number counted for the class; the charts rank classes by this value.
		/// </summary>
		private long superclasses;

		/// <returns> the fileId </returns>
		public virtual int? FileId {
			get {
				return fileId;
			}
			set {
				this.fileId = value;
			}
		}


		/// <returns> the packageName </returns>
		public virtual String PackageName {
			get {
				return packageName;
			}
			set {
				this.packageName = value;
			}
		}


		/// <returns> the className </returns>
		public virtual String ClassName {
			get {
				return className;
			}
			set {
				this.className = value;
			}
		}


		/// <returns> the superclasses </returns>
		public virtual long Superclasses {
			get {
				return superclasses;
			}
			set {
				this.superclasses = value;
			}
		}
	}
}
