namespace com.ralderia.codebeamer.persistence.dto {
	using System;
	using BaseDto = com.ralderia.codebeamer.persistence.dto.@base.BaseDto;

	/// <summary>
	/// Represents the most critical subclasses (that relies on many superclasses and interfaces)
	/// </summary>
	[Serializable]
	public class ChartMostCriticalSubclassDto : com.ralderia.codebeamer.persistence.dto.@base.BaseDto {

		/// <summary>
		/// Name of the class being ranked.
		/// </summary>
		private String className;

		private String upperClassName;

		/// <summary>
		/// The number counted for this class; the charts rank by it.
		/// </summary>
		private long subclasses;

		/// <returns> the className </returns>
		public virtual String ClassName {
			get {
				return className;
			}
			set {
				this.className = value;
			}
		}


		/// <returns> the actual upperClassName </returns>
		public virtual String UpperClassName {
			get {
				return upperClassName;
			}
			set {
				this.upperClassName = value;
			}
		}


		/// <returns> the subclasses </returns>
		public virtual long Subclasses {
			get {
				return subclasses;
			}
			set {
				this.subclasses = value;
			}
		}
	}
}
