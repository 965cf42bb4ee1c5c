/*
 * Holds one point of an artifact trend series: an optional date and an untyped list of values,
 * both unset until assigned and stored without any checks.
 */
using System;

namespace com.ralderia.codebeamer.persistence.dto
{

	public class ChartArtifactsTrendDto
	{

		private DateTime? date = null;
		private System.Collections.IList values;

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


		public virtual System.Collections.IList Values
		{
			get
			{
				return values;
			}
			set
			{
				this.values = value;
			}
		}
	}
}
