using System;
using com.ralderia.codebeamer.persistence.dto.@base;
using org.apache.commons.lang.builder;

namespace com.ralderia.codebeamer.persistence.dto
{
	/// <summary>
	/// Used to query code statisctics from repository.
	/// </summary>
	[Serializable]
	public class DailyProjectSourceCodeStatsDto : SourceFilesStatsDto
	{
		/// <summary>
		/// A null date means no date has been set.
		/// </summary>
		private DateTime? date = null;
		private int? statements;
		private int? classes;
		private int? methods;
		private int? functions;
		private int? inheritances;
		private int? simianFiles;
		/// <summary>
		/// The ratio fields are nullable floats, so a missing value stays distinct from 0.
		/// </summary>
		private float? simianFileDuplicationsRatio;
		private int? simianDuplicatedLines;
		private int? pmdFiles;
		private float? pmdFileViolationRatio;
		private int? pmdViolations;
		private int? pmdCopyPastes;
		private int? jdependPackages;
		private float? jdependInstabilityRatio;
		private float? jdependPackClassratio;
		private int? checkstyleErrors;
		private float? checkstyleFileErrorRatio;

		/// <summary>
		/// Gets the date.
		/// </summary>
		public virtual DateTime? Date
		{
			get
			{
				return date;
			}
			set
			{
				this.date = value;
			}
		}

		/// <summary>
		/// Gets the count of statements.
		/// </summary>
		public virtual int? Statements
		{
			get
			{
				return statements;
			}
			set
			{
				this.statements = value;
			}
		}

		/// <summary>
		/// Gets the count of classes.
		/// </summary>
		public virtual int? Classes
		{
			get
			{
				return classes;
			}
			set
			{
				this.classes = value;
			}
		}
				
		/// <summary>
		/// Gets the count of methods
		/// </summary>
		public virtual int? Methods
		{
			get
			{
				return methods;
			}
			set
			{
				this.methods = value;
			}
		}

		/// <summary>
		/// Gets the count of functions.
		/// </summary>
		public virtual int? Functions
		{
			get
			{
				return functions;
			}
			set
			{
				this.functions = value;
			}
		}

		/// <summary>
		/// Gets the count of inheritances.
		/// </summary>
		public virtual int? Inheritances
		{
			get
			{
				return inheritances;
			}
			set
			{
				this.inheritances = value;
			}
		}

		/// <summary>
		/// Gets the count of simian files.
		/// </summary>
		public virtual int? SimianFiles
		{
			get
			{
				return simianFiles;
			}
			set
			{
				this.simianFiles = value;
			}
		}

		/// <summary>
		/// Gets the simian file duplications ratio.
		/// </summary>
		public virtual float? SimianFileDuplicationsRatio
		{
			get
			{
				return simianFileDuplicationsRatio;
			}
			set
			{
				this.simianFileDuplicationsRatio = value;
			}
		}

		/// <summary>
		/// Gets the count of simian duplicated lines.
		/// </summary>
		public virtual int? SimianDuplicatedLines
		{
			get
			{
				return simianDuplicatedLines;
			}
			set
			{
				this.simianDuplicatedLines = value;
			}
		}

		/// <summary>
		/// Gets the PMD file count.
		/// </summary>
		public virtual int? PmdFiles
		{
			get
			{
				return pmdFiles;
			}
			set
			{
				this.pmdFiles = value;
			}
		}

		/// <summary>
		/// Gets the PMD files-violation ratio.
		/// </summary>
		public virtual float? PmdFileViolationRatio
		{
			get
			{
				return pmdFileViolationRatio;
			}
			set
			{
				this.pmdFileViolationRatio = value;
			}
		}

		/// <summary>
		/// Gets the PMD violation count.
		/// </summary>
		public virtual int? PmdViolations
		{
			get
			{
				return pmdViolations;
			}
			set
			{
				this.pmdViolations = value;
			}
		}

		/// <summary>
		/// Gets the PMD copy paste count.
		/// </summary>
		public virtual int? PmdCopyPastes
		{
			get
			{
				return pmdCopyPastes;
			}
			set
			{
				this.pmdCopyPastes = value;
			}
		}

		/// <summary>
		/// Gets the JDepend package count.
		/// </summary>
		public virtual int? JdependPackages
		{
			get
			{
				return jdependPackages;
			}
			set
			{
				this.jdependPackages = value;
			}
		}

		/// <summary>
		/// Gets the JDepend instability ratio.
		/// </summary>
		public virtual float? JdependInstabilityRatio
		{
			get
			{
				return jdependInstabilityRatio;
			}
			set
			{
				this.jdependInstabilityRatio = value;
			}
		}

		/// <summary>
		/// Gets the JDepend packages-class ratio.
		/// </summary>
		public virtual float? JdependPackClassratio
		{
			get
			{
				return jdependPackClassratio;
			}
			set
			{
				this.jdependPackClassratio = value;
			}
		}

		/// <summary>
		/// Gets the Checkstyle error count.
		/// </summary>
		public virtual int? CheckstyleErrors
		{
			get
			{
				return checkstyleErrors;
			}
			set
			{
				this.checkstyleErrors = value;
			}
		}

		/// <summary>
		/// Gets the Checkstyle file error ratio.
		/// </summary>
		public virtual float? CheckstyleFileErrorRatio
		{
			get
			{
				return checkstyleFileErrorRatio;
			}
			set
			{
				this.checkstyleFileErrorRatio = value;
			}
		}

		public override string ToString()
		{
			// Builds the text by reflection, so every field, including any added later, appears in
			// the output.
			return ReflectionToStringBuilder.toString(this);
		}

		/// <param name="target"></param>
		public virtual void copyMetricsValuesToDailyStats(DailyProjectSourceCodeStatsDto target)
		{
			// A null target throws NullReferenceException here.
			target.SimianFiles = SimianFiles;
			target.SimianFileDuplicationsRatio = SimianFileDuplicationsRatio;
			target.SimianDuplicatedLines = SimianDuplicatedLines;
			target.PmdFiles = PmdFiles;
			target.PmdViolations = PmdViolations;
			target.PmdFileViolationRatio = PmdFileViolationRatio;
			target.PmdCopyPastes = PmdCopyPastes;
			target.JdependPackages = JdependPackages;
			target.JdependPackClassratio = JdependPackClassratio;
			target.JdependInstabilityRatio = JdependInstabilityRatio;
			target.CheckstyleErrors = CheckstyleErrors;
			target.CheckstyleFileErrorRatio = CheckstyleFileErrorRatio;			
		}
	}
}
