namespace com.ralderia.codebeamer.persistence.dto {
	using System;


	/// <summary>
	/// Represents the trend of source code metrics (members that represents diffs are always set to
	/// be 0 on db queries)
	/// </summary>
	public class ChartSourceCodeMetricTrendDto {

		/// <summary>
		/// Trend row of source metrics for one date; each value has a matching Diff field that
		/// queries fill with 0.
		/// </summary>
		private DateTime? date = null;

		private long simianNumOfFiles;

		private long simianNumOfFilesDiff;

		private double simianFileDupRatio;

		private double simianFileDupRatioDiff;

		private long simianNumOfDupLines;

		private long simianNumOfDupLinesDiff;

		private long pmdNumOfFiles;

		private long pmdNumOfFilesDiff;

		private long pmdNumOfViolations;

		private long pmdNumOfViolationsDiff;

		private double pmdFileVioRatio;

		private double pmdFileVioRatioDiff;

		private long cpdCpOccur;

		private long cpdCpOccurDiff;

		private long jdependNumOfPackages;

		private long jdependNumOfPackagesDiff;

		private double jdependInstabilityRatio;

		private double jdependInstabilityRatioDiff;

		private double jdependPackClassRatio;

		private double jdependPackClassRatioDiff;

		private long checkstyleNumOfErrors;

		private long checkstyleNumOfErrorsDiff;

		private double checkstyleFileErrorRatio;

		private double checkstyleFileErrorRatioDiff;

		public virtual DateTime? Date {
			get {
				return date;
			}
			set {
				this.date = value;
			}
		}


		/// <returns> the simianNumOfFiles </returns>
		public virtual long SimianNumOfFiles {
			get {
				return simianNumOfFiles;
			}
			set {
				this.simianNumOfFiles = value;
			}
		}


		/// <returns> the simianNumOfFilesDiff </returns>
		public virtual long SimianNumOfFilesDiff {
			get {
				return simianNumOfFilesDiff;
			}
			set {
				this.simianNumOfFilesDiff = value;
			}
		}


		/// <returns> the simianFileDupRatio </returns>
		public virtual double SimianFileDupRatio {
			get {
				return simianFileDupRatio;
			}
			set {
				this.simianFileDupRatio = value;
			}
		}


		/// <returns> the simianFileDupRatioDiff </returns>
		public virtual double SimianFileDupRatioDiff {
			get {
				return simianFileDupRatioDiff;
			}

			set {
				this.simianFileDupRatioDiff = value;
			}
		}


		/// <returns> the simianNumOfDupLines </returns>
		public virtual long SimianNumOfDupLines {
			get {
				return simianNumOfDupLines;
			}
			set {
				this.simianNumOfDupLines = value;
			}
		}


		/// <returns> the simianNumOfDupLinesDiff </returns>
		public virtual long SimianNumOfDupLinesDiff {
			get {
				return simianNumOfDupLinesDiff;
			}
			set {
				this.simianNumOfDupLinesDiff = value;
			}
		}


		/// <returns> the pmdNumOfFiles </returns>
		public virtual long PmdNumOfFiles {
			get {
				return pmdNumOfFiles;
			}
			set {
				this.pmdNumOfFiles = value;
			}
		}


		/// <returns> the pmdNumOfFilesDiff </returns>
		public virtual long PmdNumOfFilesDiff {
			get {
				return pmdNumOfFilesDiff;
			}
			set {
				this.pmdNumOfFilesDiff = value;
			}
		}


		/// <returns> the pmdNumOfViolations </returns>
		public virtual long PmdNumOfViolations {
			get {
				return pmdNumOfViolations;
			}
			set {
				this.pmdNumOfViolations = value;
			}
		}


		/// <returns> the pmdNumOfViolationsDiff </returns>
		public virtual long PmdNumOfViolationsDiff {
			get {
				return pmdNumOfViolationsDiff;
			}
			set {
				this.pmdNumOfViolationsDiff = value;
			}
		}


		/// <returns> the pmdFileVioRatio </returns>
		public virtual double PmdFileVioRatio {
			get {
				return pmdFileVioRatio;
			}
			set {
				this.pmdFileVioRatio = value;
			}
		}


		/// <returns> the pmdFileVioRatioDiff </returns>
		public virtual double PmdFileVioRatioDiff {
			get {
				return pmdFileVioRatioDiff;
			}
			set {
				this.pmdFileVioRatioDiff = value;
			}
		}


		/// <returns> the cpdCpOccur </returns>
		public virtual long CpdCpOccur {
			get {
				return cpdCpOccur;
			}
			set {
				this.cpdCpOccur = value;
			}
		}


		/// <returns> the cpdCpOccurDiff </returns>
		public virtual long CpdCpOccurDiff {
			get {
				return cpdCpOccurDiff;
			}
			set {
				this.cpdCpOccurDiff = value;
			}
		}


		/// <returns> the jdependNumOfPackages </returns>
		public virtual long JdependNumOfPackages {
			get {
				return jdependNumOfPackages;
			}
			set {
				this.jdependNumOfPackages = value;
			}
		}


		/// <returns> the jdependNumOfPackagesDiff </returns>
		public virtual long JdependNumOfPackagesDiff {
			get {
				return jdependNumOfPackagesDiff;
			}
			set {
				this.jdependNumOfPackagesDiff = value;
			}
		}


		/// <returns> the jdependInstabilityRatio </returns>
		public virtual double JdependInstabilityRatio {
			get {
				return jdependInstabilityRatio;
			}
			set {
				this.jdependInstabilityRatio = value;
			}
		}


		/// <returns> the jdependInstabilityRatioDiff </returns>
		public virtual double JdependInstabilityRatioDiff {
			get {
				return jdependInstabilityRatioDiff;
			}
			set {
				this.jdependInstabilityRatioDiff = value;
			}
		}


		/// <returns> the jdependPackClassRatio </returns>
		public virtual double JdependPackClassRatio {
			get {
				return jdependPackClassRatio;
			}
			set {
				this.jdependPackClassRatio = value;
			}
		}


		/// <returns> the jdependPackClassRatioDiff </returns>
		public virtual double JdependPackClassRatioDiff {
			get {
				return jdependPackClassRatioDiff;
			}
			set {
				this.jdependPackClassRatioDiff = value;
			}
		}


		/// <returns> the checkstyleNumOfErrors </returns>
		public virtual long CheckstyleNumOfErrors {
			get {
				return checkstyleNumOfErrors;
			}
			set {
				this.checkstyleNumOfErrors = value;
			}
		}


		/// <returns> the checkstyleNumOfErrorsDiff </returns>
		public virtual long CheckstyleNumOfErrorsDiff {
			get {
				return checkstyleNumOfErrorsDiff;
			}
			set {
				this.checkstyleNumOfErrorsDiff = value;
			}
		}


		/// <returns> the checkstyleFileErrorRatio </returns>
		public virtual double CheckstyleFileErrorRatio {
			get {
				return checkstyleFileErrorRatio;
			}
			set {
				this.checkstyleFileErrorRatio = value;
			}
		}


		/// <returns> the checkstyleFileErrorRatioDiff </returns>
		public virtual double CheckstyleFileErrorRatioDiff {
			get {
				return checkstyleFileErrorRatioDiff;
			}
			set {
				this.checkstyleFileErrorRatioDiff = value;
			}
		}

		/// <summary>
		/// Copies this to the passed DailyProjectSourceCodeStatsDto. Conversions are happened where its necessary.
		/// </summary>
		/// <param name="target"> the target DailyProjectSourceCodeStatsDto </param>
		/// <returns> the copied DailyProjectSourceCodeStatsDto </returns>
		public virtual DailyProjectSourceCodeStatsDto copyToDailyProjectSourceCodeStatsDto(DailyProjectSourceCodeStatsDto target) {

			// Each long count is narrowed to int by a plain cast, so a value beyond the int range
			// wraps around instead of failing.
			target.SimianFiles = convertToInteger(SimianNumOfFiles);

			// Each double ratio is narrowed to float, which can lose precision.
			target.SimianFileDuplicationsRatio = convertToFloat(SimianFileDupRatio);

			target.SimianDuplicatedLines = convertToInteger(SimianNumOfDupLines);

			target.PmdFiles = convertToInteger(PmdNumOfFiles);

			target.PmdFileViolationRatio = convertToFloat(PmdFileVioRatio);

			target.PmdViolations = convertToInteger(PmdNumOfViolations);

			target.PmdCopyPastes = convertToInteger(CpdCpOccur);

			// None of the Diff fields are copied; only the absolute values reach the target.
			target.JdependPackages = convertToInteger(JdependNumOfPackages);

			target.JdependInstabilityRatio = convertToFloat(JdependInstabilityRatio);

			target.JdependPackClassratio = convertToFloat(JdependPackClassRatio);

			target.CheckstyleErrors = convertToInteger(CheckstyleNumOfErrors);

			target.CheckstyleFileErrorRatio = convertToFloat(CheckstyleFileErrorRatio);

			return target;
		}

		/// <summary>
		/// Casts to float; doubles beyond the float range become infinity.
		/// </summary>
		private float? convertToFloat(double dbl) {
			return Float.valueOf((float) dbl);
		}

		/// <summary>
		/// Casts by truncating the upper bits, e.g. 4294967297 becomes 1.
		/// </summary>
		private int? convertToInteger(long l) {
			return Integer.valueOf((int) l);
		}

		public override String ToString() {
			// Builds the text from all fields by reflection, so new fields appear without changes
			// here.
			return ReflectionToStringBuilder.toString(this);
		}
	}
}
