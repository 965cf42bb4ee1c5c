using System;
using org.apache.commons.lang;
using com.ralderia.codebeamer.persistence.dto.@base;
namespace com.ralderia.codebeamer.persistence.dto
{
	
	/// <summary>
	/// Describes a file type: its lower-cased type name and extensions, a description, the program
	/// that handles it, and that program's switches.
	/// </summary>
	[System.Serializable]
	public class FileGroupDto:BaseDto
	{
		public FileGroupDto(System.String type, System.String description, System.String extensions, System.String program):this(type, description, extensions, program, null)
		{
		}
		
		public FileGroupDto(System.String type, System.String description, System.String extensions, System.String program, System.String switches)
		{
			// Type and extensions are stored lower-cased so later comparisons do not depend on
			// case.
			this.type = StringUtils.lowerCase(type);
			this.desc = description;
			this.extensions = StringUtils.lowerCase(extensions);
			this.program = program;
			// With null switches the list stays empty. Otherwise each token is trimmed before it
			// is added, so the list keeps the order of the input string.
			if (switches != null)
			{
				SupportClass.Tokenizer t = new SupportClass.Tokenizer(switches);
				while (t.HasMoreTokens())
				{
					this.switches.Add(t.NextToken().Trim());
				}
			}
		}
		
		public virtual System.String Program
		{
			get
			{
				return program;
			}
			
		}
		
		/// <summary> The type, as in 'source' or 'binary'</summary>
		public virtual System.String Type
		{
			get
			{
				return type;
			}
			
		}
		
		/// <summary> The extensions in this file-type.
		/// Multiple extensions - delimited by spaces - are acceptable.
		/// Extensions are stored lower-cased, including the leading periods.
		/// </summary>
		public virtual System.String Extensions
		{
			get
			{
				return extensions;
			}
			
			set
			{
				// The setter lower-cases too, so a value set after construction follows the same
				// rule as one given to the constructor.
				this.extensions = StringUtils.lowerCase(value);
			}
			
		}
		
		/// <summary> The switches attribute defines the intrinsic
		/// switches for the program this filegroup uses.
		/// </summary>
		public virtual System.Collections.IList Switches
		{
			get
			{
				// This returns the live list, not a copy, so a caller that changes it changes this
				// object.
				return switches;
			}
			
		}
		
		/// <summary> The description of this filegroup</summary>
		public virtual System.String Description
		{
			get
			{
				return desc;
			}
			
		}
		
		public override System.String ToString()
		{
			return type + " " + Program + " ";
		}
		
		private System.Collections.IList switches = new System.Collections.ArrayList();
		private System.String type;
		private System.String desc;
		private System.String extensions;
		private System.String program;
	}
}
