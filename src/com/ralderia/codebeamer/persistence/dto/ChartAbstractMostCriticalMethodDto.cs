using System;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto
{

	/// <summary>
	/// The common base of the chart rows that rank a method as critical.
	/// </summary>
	[Serializable]
	public abstract class ChartAbstractMostCriticalMethodDto : BaseDto
	{
	}
}
