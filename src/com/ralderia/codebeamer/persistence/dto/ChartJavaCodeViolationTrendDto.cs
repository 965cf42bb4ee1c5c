/*
 * Serializable data holder for one dated point of a Java code violation trend chart. It holds a
 * nullable date and fifteen pairs of long counters, where each value has a matching Diff
 * counterpart. Every property is a virtual get/set over its private field, with no validation and
 * no derived values. Nothing here computes a Diff from its counter, so whoever fills the object
 * must set both members of each pair.
 */
using System;

namespace com.ralderia.codebeamer.persistence.dto
{

	
	[System.Serializable]
	public class ChartJavaCodeViolationTrendDto:com.ralderia.codebeamer.persistence.dto.@base.BaseDto
	{
		public virtual System.DateTime? Date
		{
			get
			{
				return date;
			}
			
			set
			{
				date = value;
			}
			
		}
		/// <summary>
		/// From here on, counters come in pairs of a plain value and its Diff. The setters store
		/// exactly what is passed, so nothing keeps a Diff in step with its counter; a caller that
		/// changes one must set the other itself.
		/// </summary>
		public virtual long FileLength
		{
			get
			{
				return fileLength;
			}
			
			set
			{
				fileLength = value;
			}
			
		}
		/// <summary>
		/// Being a signed long, a Diff can hold a negative number as well as a positive one.
		/// </summary>
		public virtual long FileLengthDiff
		{
			get
			{
				return fileLengthDiff;
			}
			
			set
			{
				fileLengthDiff = value;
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
				imports = value;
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
				importsDiff = value;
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
				subclasses = value;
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
				subclassesDiff = value;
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
				superclasses = value;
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
				superclassesDiff = value;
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
				args = value;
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
				argsDiff = value;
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
				bodyLength = value;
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
				bodyLengthDiff = value;
			}
			
		}
		public virtual long ClassFile
		{
			get
			{
				return classFile;
			}
			
			set
			{
				classFile = value;
			}
			
		}
		public virtual long ClassFileDiff
		{
			get
			{
				return classFileDiff;
			}
			
			set
			{
				classFileDiff = value;
			}
			
		}
		public virtual long Pck
		{
			get
			{
				return pck;
			}
			
			set
			{
				pck = value;
			}
			
		}
		public virtual long PckDiff
		{
			get
			{
				return pckDiff;
			}
			
			set
			{
				pckDiff = value;
			}
			
		}
		/// <summary>
		/// Despite the name, this holds a long like every other counter here, not a text name; the
		/// same holds for InterfaceName, MethodName, InvName and Author.
		/// </summary>
		public virtual long ClassName
		{
			get
			{
				return className;
			}
			
			set
			{
				className = value;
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
				classNameDiff = value;
			}
			
		}
		public virtual long InterfaceName
		{
			get
			{
				return interfaceName;
			}
			
			set
			{
				interfaceName = value;
			}
			
		}
		public virtual long InterfaceNameDiff
		{
			get
			{
				return interfaceNameDiff;
			}
			
			set
			{
				interfaceNameDiff = value;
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
				methodName = value;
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
				methodNameDiff = value;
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
				invName = value;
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
				invNameDiff = value;
			}
			
		}
		public virtual long Author
		{
			get
			{
				return author;
			}
			
			set
			{
				author = value;
			}
			
		}
		public virtual long AuthorDiff
		{
			get
			{
				return authorDiff;
			}
			
			set
			{
				authorDiff = value;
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
				docu = value;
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
				docuDiff = value;
			}
			
		}
		public virtual long Jtag
		{
			get
			{
				return jtag;
			}
			
			set
			{
				jtag = value;
			}
			
		}
		public virtual long JtagDiff
		{
			get
			{
				return jtagDiff;
			}
			
			set
			{
				jtagDiff = value;
			}
			
		}
		
		/// <summary>
		/// The only nullable member, so an unset date can be told apart from a set one.
		/// </summary>
		private System.DateTime? date = null;
		/// <summary>
		/// The long fields default to 0, so an unset counter reads as 0 and cannot be told apart
		/// from a real zero.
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
		private long classFile;
		private long classFileDiff;
		private long pck;
		private long pckDiff;
		private long className;
		private long classNameDiff;
		private long interfaceName;
		private long interfaceNameDiff;
		private long methodName;
		private long methodNameDiff;
		private long invName;
		private long invNameDiff;
		private long author;
		private long authorDiff;
		private long docu;
		private long docuDiff;
		private long jtag;
		private long jtagDiff;
	}
}
