using System;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto
{

	/// <summary>
	/// The preferences of a project, read and written through the remote interface.
	/// </summary>
	[Serializable]
	public class ProjectPreferencesDto : BaseDto
	{
	}
}
