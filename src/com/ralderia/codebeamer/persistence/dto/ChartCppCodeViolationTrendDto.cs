/*
 * Holds one row of a C++ code-violation trend chart: a nullable date plus thirteen measures, each
 * a long count paired with a long Diff. Every member is a plain virtual get/set pair with no
 * checks and no derived values, so nothing links a Diff to its count or to an earlier row. Whoever
 * fills the object must set both values of each pair.
 */
namespace com.ralderia.codebeamer.persistence.dto
{
	using System;
	using BaseDto = com.ralderia.codebeamer.persistence.dto.@base.BaseDto;


	[Serializable]
	public class ChartCppCodeViolationTrendDto : BaseDto
	{

		/// <summary>
		/// The only nullable member; null means the row has no timestamp. Every count below
		/// defaults to 0, so an unset count looks the same as a real zero.
		/// </summary>
		private Nullable<DateTime> date;
		/// <summary>
		/// Long is signed and no setter checks its value, so a count or Diff may hold a negative
		/// number as given.
		/// </summary>
		private long fileLength;
		private long fileLengthDiff;
		private long imports;
		private long importsDiff;
		private long subclasses;
		private long subclassesDiff;
		private long superclasses;
		private long superclassesDiff;
		private long args;
		private long argsDiff;
		private long bodyLength;
		private long bodyLengthDiff;
		/// <summary>
		/// Despite their names, className, typeName, methodName, invName, globalName and macroName
		/// hold long numbers, not strings; keep them numeric when mapping rows.
		/// </summary>
		private long className;
		private long classNameDiff;
		private long typeName;
		private long typeNameDiff;
		private long methodName;
		private long methodNameDiff;
		private long invName;
		private long invNameDiff;
		private long globalName;
		private long globalNameDiff;
		private long macroName;
		private long macroNameDiff;
		/// <summary>
		/// The last pair; a new measure needs its own field pair and two properties in the same
		/// plain pattern.
		/// </summary>
		private long docu;
		private long docuDiff;

		/// <summary>
		/// Stores the value as given, with no time-zone or range normalisation.
		/// </summary>
		public virtual Nullable<DateTime> Date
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


		public virtual long FileLength
		{
			get
			{
				return fileLength;
			}
			set
			{
				this.fileLength = value;
			}
		}


		/// <summary>
		/// Like every Diff property, it returns only what was set; it is never recomputed from
		/// FileLength.
		/// </summary>
		public virtual long FileLengthDiff
		{
			get
			{
				return fileLengthDiff;
			}
			set
			{
				this.fileLengthDiff = value;
			}
		}


		public virtual long Imports
		{
			get
			{
				return imports;
			}
			set
			{
				this.imports = value;
			}
		}


		public virtual long ImportsDiff
		{
			get
			{
				return importsDiff;
			}
			set
			{
				this.importsDiff = value;
			}
		}


		public virtual long Subclasses
		{
			get
			{
				return subclasses;
			}
			set
			{
				this.subclasses = value;
			}
		}


		public virtual long SubclassesDiff
		{
			get
			{
				return subclassesDiff;
			}
			set
			{
				this.subclassesDiff = value;
			}
		}


		public virtual long Superclasses
		{
			get
			{
				return superclasses;
			}
			set
			{
				this.superclasses = value;
			}
		}


		public virtual long SuperclassesDiff
		{
			get
			{
				return superclassesDiff;
			}
			set
			{
				this.superclassesDiff = value;
			}
		}


		public virtual long Args
		{
			get
			{
				return args;
			}
			set
			{
				this.args = value;
			}
		}


		public virtual long ArgsDiff
		{
			get
			{
				return argsDiff;
			}
			set
			{
				this.argsDiff = value;
			}
		}


		public virtual long BodyLength
		{
			get
			{
				return bodyLength;
			}
			set
			{
				this.bodyLength = value;
			}
		}


		public virtual long BodyLengthDiff
		{
			get
			{
				return bodyLengthDiff;
			}
			set
			{
				this.bodyLengthDiff = value;
			}
		}


		/// <summary>
		/// Returns a count, not a class name.
		/// </summary>
		public virtual long ClassName
		{
			get
			{
				return className;
			}
			set
			{
				this.className = value;
			}
		}


		public virtual long ClassNameDiff
		{
			get
			{
				return classNameDiff;
			}
			set
			{
				this.classNameDiff = value;
			}
		}


		public virtual long TypeName
		{
			get
			{
				return typeName;
			}
			set
			{
				this.typeName = value;
			}
		}


		public virtual long TypeNameDiff
		{
			get
			{
				return typeNameDiff;
			}
			set
			{
				this.typeNameDiff = value;
			}
		}


		public virtual long MethodName
		{
			get
			{
				return methodName;
			}
			set
			{
				this.methodName = value;
			}
		}


		public virtual long MethodNameDiff
		{
			get
			{
				return methodNameDiff;
			}
			set
			{
				this.methodNameDiff = value;
			}
		}


		public virtual long InvName
		{
			get
			{
				return invName;
			}
			set
			{
				this.invName = value;
			}
		}


		public virtual long InvNameDiff
		{
			get
			{
				return invNameDiff;
			}
			set
			{
				this.invNameDiff = value;
			}
		}


		public virtual long GlobalName
		{
			get
			{
				return globalName;
			}
			set
			{
				this.globalName = value;
			}
		}


		public virtual long GlobalNameDiff
		{
			get
			{
				return globalNameDiff;
			}
			set
			{
				this.globalNameDiff = value;
			}
		}


		public virtual long MacroName
		{
			get
			{
				return macroName;
			}
			set
			{
				this.macroName = value;
			}
		}


		public virtual long MacroNameDiff
		{
			get
			{
				return macroNameDiff;
			}
			set
			{
				this.macroNameDiff = value;
			}
		}


		public virtual long Docu
		{
			get
			{
				return docu;
			}
			set
			{
				this.docu = value;
			}
		}


		public virtual long DocuDiff
		{
			get
			{
				return docuDiff;
			}
			set
			{
				this.docuDiff = value;
			}
		}
	}
}
