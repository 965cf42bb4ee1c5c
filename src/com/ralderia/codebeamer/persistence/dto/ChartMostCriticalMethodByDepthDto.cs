/*
 * Adds a deepest compound level to the inherited chart data. It is a long with no range check and
 * reads 0 until set.
 */
namespace com.ralderia.codebeamer.persistence.dto
{
	using System;

	using ReferenceDto = com.ralderia.codebeamer.persistence.dto.@base.ReferenceDto;

	[Serializable]
	public class ChartMostCriticalMethodByDepthDto : ChartAbstractMostCriticalMethodDto
	{
		private long deepestCompoundLevel;

		public virtual long DeepestCompoundLevel
		{
			get
			{
				return deepestCompoundLevel;
			}
			set
			{
				this.deepestCompoundLevel = value;
			}
		}



	}
}
