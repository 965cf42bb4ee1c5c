using System;
using org.apache.commons.lang;

namespace com.ralderia.codebeamer.persistence.dto
{

	
	/// <summary> Data Transfer Object for Source file symbols - used to store source code metrics.
	/// 
	/// </summary>
	[System.Serializable]
	public class SourceFileSymbolDto:com.ralderia.codebeamer.persistence.dto.@base.BaseDto
	{
		virtual public System.String Name
		{
			get
			{
				return name;
			}
			
			set
			{
				name = value;
			}
			
		}
		virtual public System.String Name1
		{
			get
			{
				return name1;
			}
			
			set
			{
				name1 = value;
			}
			
		}
		virtual public System.String ArgumentNames
		{
			get
			{
				return argumentNames;
			}
			
			set
			{
				argumentNames = value;
			}
			
		}
		virtual public System.String ArgumentTypes
		{
			get
			{
				return argumentTypes;
			}
			
			set
			{
				argumentTypes = value;
			}
			
		}
		virtual public System.Int32? Attr
		{
			get
			{
				return attr;
			}
			
			set
			{
				attr = value;
			}
			
		}
		virtual public System.String ClassName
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
		virtual public System.String Class1
		{
			get
			{
				return class1;
			}
			
			set
			{
				class1 = value;
			}
			
		}
		virtual public System.Int32? EndOffset
		{
			get
			{
				return endOffset;
			}
			
			set
			{
				endOffset = value;
			}
			
		}
		virtual public SourceFileDto File
		{
			get
			{
				return file;
			}
			
			set
			{
				file = value;
			}
			
		}
		virtual public System.Int32? HighlightEndOffset
		{
			get
			{
				return highlightEndOffset;
			}
			
			set
			{
				highlightEndOffset = value;
			}
			
		}
		virtual public System.Int32? HighlightStarOffset
		{
			get
			{
				return highlightStarOffset;
			}
			
			set
			{
				highlightStarOffset = value;
			}
			
		}
		virtual public System.String PackageName
		{
			get
			{
				return packageName;
			}
			
			set
			{
				packageName = value;
			}
			
		}
		virtual public System.Int32? StartColumn
		{
			get
			{
				return startColumn;
			}
			
			set
			{
				startColumn = value;
			}
			
		}
		virtual public System.Int32? StartLine
		{
			get
			{
				return startLine;
			}
			
			set
			{
				startLine = value;
			}
			
		}
		virtual public System.Int32? StartOffset
		{
			get
			{
				return startOffset;
			}
			
			set
			{
				startOffset = value;
			}
			
		}
		virtual public System.String ReturnType
		{
			get
			{
				return returnType;
			}
			
			set
			{
				returnType = value;
			}
			
		}
		virtual public System.String Type
		{
			get
			{
				return type;
			}
			
			set
			{
				type = value;
			}
			
		}
		virtual public System.String Template
		{
			get
			{
				return template;
			}
			
			set
			{
				template = value;
			}
			
		}
		virtual public System.Int32? EndColumn
		{
			get
			{
				return endColumn;
			}
			
			set
			{
				endColumn = value;
			}
			
		}
		virtual public System.Int32? EndLine
		{
			get
			{
				return endLine;
			}
			
			set
			{
				endLine = value;
			}
			
		}
		virtual public System.Int32? DeepestLevel
		{
			get
			{
				return deepestLevel;
			}
			
			set
			{
				deepestLevel = value;
			}
			
		}
		virtual public System.Int32? NumberOfStatements
		{
			get
			{
				return numberOfStatements;
			}
			
			set
			{
				numberOfStatements = value;
			}
			
		}
		virtual public System.String Comment
		{
			get
			{
				return comment;
			}
			
			set
			{
				comment = value;
			}
			
		}
		virtual public System.String OriginalArguments
		{
			get
			{
				return originalArguments;
			}
			
			set
			{
				originalArguments = value;
			}
			
		}
		virtual public System.String Author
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
		virtual public System.String See
		{
			get
			{
				return see;
			}
			
			set
			{
				see = value;
			}
			
		}
		virtual public System.String Serial
		{
			get
			{
				return serial;
			}
			
			set
			{
				serial = value;
			}
			
		}
		virtual public System.String SerialData
		{
			get
			{
				return serialData;
			}
			
			set
			{
				serialData = value;
			}
			
		}
		virtual public System.String SerialField
		{
			get
			{
				return serialField;
			}
			
			set
			{
				serialField = value;
			}
			
		}
		virtual public System.String Since
		{
			get
			{
				return since;
			}
			
			set
			{
				since = value;
			}
			
		}
		virtual public System.String ThrowsException
		{
			get
			{
				return throwsException;
			}
			
			set
			{
				throwsException = value;
			}
			
		}
		virtual public System.String Version
		{
			get
			{
				return version;
			}
			
			set
			{
				version = value;
			}
			
		}
		virtual public System.String Deprecated
		{
			get
			{
				return deprecated;
			}
			
			set
			{
				deprecated = value;
			}
			
		}
		virtual public System.Int32? NumberOfArguments
		{
			get
			{
				return numberOfArguments;
			}
			
			set
			{
				numberOfArguments = value;
			}
			
		}
		virtual public System.Int32? NumberOfPamaremeters
		{
			get
			{
				return numberOfPamaremeters;
			}
			
			set
			{
				numberOfPamaremeters = value;
			}
			
		}
		virtual public System.String Pamaremeters
		{
			get
			{
				return pamaremeters;
			}
			
			set
			{
				pamaremeters = value;
			}
			
		}
		virtual public System.String ReturnValue
		{
			get
			{
				return returnValue;
			}
			
			set
			{
				returnValue = value;
			}
			
		}

		
		/// <summary> Default constructor.</summary>
		public SourceFileSymbolDto()
		{
		}
		
		/// <summary> Constructor with raw data input (using SymbolVisitor).
		/// 
		/// </summary>
		/// <param name="data">The raw source data.
		/// </param>
		public SourceFileSymbolDto(System.String[] data)
		{
			// Field order below must match the column order of the analyser line exactly; one
			// column shifted misreads every field after it.
			int i = 1; /* the first token is line type */
			// Only ids go into the project, file and directory objects made here; none of their
			// other members are set.
			file = new SourceFileDto();
			ProjectDto project = new ProjectDto();
            // A column that is empty or not a number throws FormatException here, and a short line
            // throws IndexOutOfRangeException.
            project.setId(System.Int32.Parse(data[i++]));
			file.setProject(project);
            file.setId(System.Int32.Parse(data[i++]));
			SourceDirectoryDto directory = new SourceDirectoryDto();
            directory.setId(System.Int32.Parse(data[i++]));
			file.Directory = directory;
			file.FileTypeId = data[i++];
			type = data[i++];
			// Blank text becomes null, so an empty template column gives null, not an empty
			// string.
			template = StringUtils.trimToNull(data[i++]);
			// Package, class and symbol names are kept untrimmed, blank text included.
			packageName = data[i++];
			className = data[i++];
			name = data[i++];
			startOffset = System.Int32.Parse(data[i++]);
			endOffset = System.Int32.Parse(data[i++]);
			highlightStarOffset = System.Int32.Parse(data[i++]);
			highlightEndOffset = System.Int32.Parse(data[i++]);
			startLine = System.Int32.Parse(data[i++]);
			startColumn = System.Int32.Parse(data[i++]);
			endLine = System.Int32.Parse(data[i++]);
			endColumn = System.Int32.Parse(data[i++]);
			// The attribute column holds a number and must parse.
			attr = System.Int32.Parse(data[i++]);
			returnType = StringUtils.trimToNull(data[i++]);
			argumentTypes = StringUtils.trimToNull(data[i++]);
			argumentNames = StringUtils.trimToNull(data[i++]);
			deepestLevel = System.Int32.Parse(data[i++]);
			numberOfStatements = System.Int32.Parse(data[i++]);
			comment = StringUtils.trimToNull(data[i++]);
			originalArguments = StringUtils.trimToNull(data[i++]);
			author = StringUtils.trimToNull(data[i++]);
			if (author != null)
			{
				// Keeps only the author's first line, trimmed: "Ann\n * more" gives "Ann".
				int idx = author.IndexOf('\n');
				if (idx != - 1)
				{
					author = author.Substring(0, idx).Trim();
				}
			}
			deprecated = StringUtils.trimToNull(data[i++]);
			pamaremeters = StringUtils.trimToNull(data[i++]);
			returnValue = StringUtils.trimToNull(data[i++]);
			see = StringUtils.trimToNull(data[i++]);
			serial = StringUtils.trimToNull(data[i++]);
			serialData = StringUtils.trimToNull(data[i++]);
			serialField = StringUtils.trimToNull(data[i++]);
			since = StringUtils.trimToNull(data[i++]);
			throwsException = StringUtils.trimToNull(data[i++]);
			version = StringUtils.trimToNull(data[i++]);
			// The two trailing counts are the last columns read; extra columns after them are
			// ignored.
			numberOfArguments = System.Int32.Parse(data[i++]);
			numberOfPamaremeters = System.Int32.Parse(data[i++]);
		}




		/// <summary>The source file.</summary>
		private SourceFileDto file = null;
		/// <summary>The symbol type.</summary>
		private System.String type = null;
		/// <summary>The package template name, if any.</summary>
		private System.String template = null;
		/// <summary>The (raw) package name.</summary>
		private System.String packageName = null;
		/// <summary>The class name.</summary>
		private System.String className = null;
		/// <summary>The symbol name.</summary>
		private System.String name = null;
		/// <summary>
		/// Not filled by the line constructor; set only through its property.
		/// </summary>
		private System.String name1 = null;
		/// <summary>
		/// Not filled by the line constructor; set only through its property.
		/// </summary>
		private System.String class1 = null;
		
		/// <summary>The symbol start offset.</summary>
		private System.Int32? startOffset = null;
		/// <summary>The symbol end offset.</summary>
		private System.Int32? endOffset = null;
		/// <summary>The highlight start offset.</summary>
		private System.Int32? highlightStarOffset = null;
		/// <summary>The highlight end offset.</summary>
		private System.Int32? highlightEndOffset = null;
		/// <summary>The symbol start line.</summary>
		private System.Int32? startLine = null;
		/// <summary>The symbol start column.</summary>
		private System.Int32? startColumn = null;
		/// <summary>The symbol end line.</summary>
		private System.Int32? endLine = null;
		/// <summary>The symbol end column.</summary>
		private System.Int32? endColumn = null;
		
		/// <summary>The symbol attributes.</summary>
		private System.Int32? attr = null;
		
		/// <summary>Return type of class/method (e.g. "void").</summary>
		private System.String returnType = null;
		/// <summary>Java-methods' (comma-separated) argument types.</summary>
		private System.String argumentTypes = null;
		/// <summary>Java-methods' (comma-separated) argument names.</summary>
		private System.String argumentNames = null;

		/// <summary>
		/// Filled from the analyser line as a number; null only when built by the default
		/// constructor.
		/// </summary>
		private System.Int32? deepestLevel = null;
		
		/// <summary>
		/// Filled from the analyser line as a number; null only when built by the default
		/// constructor.
		/// </summary>
		private System.Int32? numberOfStatements = null;
		
		/// <summary>The original source file comment.</summary>
		private System.String comment = null;
		
		/// <summary>The original argument list.</summary>
		private System.String originalArguments = null;
		
		/// <summary>The raw comment-block author tag (sans that '@author').</summary>
		private System.String author = null;
        /// <summary>The raw comment-block deprecated tag (sans that '@deprecated').</summary>
		private System.String deprecated = null;
        /// <summary>The raw comment-block param tag (sans that '@param').</summary>
		private System.String pamaremeters = null;
		/// <summary>The raw comment-block return tag (sans that '@return').</summary>
		private System.String returnValue = null;
		/// <summary>The raw comment-block see tag (sans that '@see').</summary>
		private System.String see = null;
		/// <summary>The raw comment-block serial tag raw (sans that '@serial').</summary>
		private System.String serial = null;
		/// <summary>The raw comment-block serialData (sans that '@serialData').</summary>
		private System.String serialData = null;
		/// <summary>The raw comment-block serialField (sans that '@serialField').</summary>
		private System.String serialField = null;
		/// <summary>The raw comment-block since (sans that '@since').</summary>
		private System.String since = null;
		/// <summary>The raw comment-block throws (sans that '@throws').</summary>
		private System.String throwsException = null;
		/// <summary>The raw comment-block version (sans that '@version').</summary>
		private System.String version = null;
		
        /// <summary>Number of method arguments.</summary>
		private System.Int32? numberOfArguments = null;
		/// <summary>Number of comment-block params.</summary>
		private System.Int32? numberOfPamaremeters = null;
	}
}
