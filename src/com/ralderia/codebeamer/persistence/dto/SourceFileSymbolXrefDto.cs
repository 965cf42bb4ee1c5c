/*
 * Describes one reference from a referring source symbol to a referred symbol, together with an
 * access string. It can also be built from a row of string columns. That row gives the referrer
 * its project, file, directory and position, and gives the referred symbol only its names and
 * argument types.
 */
using System;
using com.ralderia.codebeamer.persistence.dto.@base;
using org.apache.commons.lang;

namespace com.ralderia.codebeamer.persistence.dto
{

	[System.SerializableAttribute()]
	public class SourceFileSymbolXrefDto : BaseDto
	{
		private SourceFileSymbolDto referrer;
		private SourceFileSymbolDto referred;

		private string access;

		public virtual string Access
		{
			get
			{
				return access;
			}
			set
			{
				this.access = value;
			}
		}

		public virtual SourceFileSymbolDto Referred
		{
			get
			{
				return referred;
			}
			set
			{
				this.referred = value;
			}
		}

		public virtual SourceFileSymbolDto Referrer
		{
			get
			{
				return referrer;
			}
			set
			{
				this.referrer = value;
			}
		}

		public SourceFileSymbolXrefDto()
		{
		}

		public SourceFileSymbolXrefDto(string[] data)
		{
			// Column 0 holds this row's own id and is skipped; the row needs at least 22 columns,
			// indices 0 to 21, or indexing throws.
			int idx = 1;
			    // first column is the ID of this dto - we don't need it

			referrer = new SourceFileSymbolDto();
			SourceFileDto file = new SourceFileDto();
			referrer.File = file;
			
            ProjectDto project = new ProjectDto();
            // Ids and positions go through int.Parse, so a non-numeric column throws and aborts
            // the whole construction.
            project.setId(int.Parse(data[idx++]));
			file.setProject(project);
			
            file.setId(int.Parse(data[idx++]));
			
            SourceDirectoryDto directory = new SourceDirectoryDto();
            directory.setId(int.Parse(data[idx++]));
			file.Directory = directory;
			
			file.FileTypeId = data[idx++];
			
			referrer.Type = data[idx++];
			
			referrer.PackageName = data[idx++];
			
			referrer.ClassName = StringUtils.trimToNull(data[idx++]);
			
			referrer.Name = StringUtils.trimToNull(data[idx++]);

			referred = new SourceFileSymbolDto();
			referred.Type = data[idx++];
			referred.PackageName = data[idx++];
			// Unlike the referrer's, the referred class and name are kept untrimmed, so blank
			// values stay blank rather than becoming null.
			referred.ClassName = data[idx++];
			referred.Name = data[idx++];

			referrer.StartOffset = int.Parse(data[idx++]);
			referrer.EndOffset = int.Parse(data[idx++]);
			referrer.StartLine = int.Parse(data[idx++]);
			referrer.StartColumn = int.Parse(data[idx++]);
			referrer.EndLine = int.Parse(data[idx++]);
			referrer.EndColumn = int.Parse(data[idx++]);

			access = StringUtils.trimToNull(data[idx++]);
			referrer.ArgumentTypes = StringUtils.trimToNull(data[idx++]);
			referred.ArgumentTypes = StringUtils.trimToNull(data[idx++]);
		}
	}

}
