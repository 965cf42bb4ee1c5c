using System;
using com.ralderia.codebeamer.persistence.dto;

namespace com.ralderia.codebeamer.persistence.dto
{

	/// <summary>
	/// A method critical because it's length - e.g size.
	/// The size counted as body length in lines.
	/// </summary>
	[System.SerializableAttribute()]
	public class ChartMostCriticalMethodByLengthDto : ChartAbstractMostCriticalMethodDto
	{
		private long bodyLines;

		/// <summary>
		/// The number of body lines
		/// </summary>
		public virtual long BodyLines
		{
			get {return bodyLines;}
			set {this.bodyLines = value;}
		}
	}
}
