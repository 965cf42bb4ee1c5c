using com.ralderia.codebeamer.persistence.dto.@base;
namespace com.ralderia.codebeamer.persistence.dto
{
	
	/// <summary>
	/// Read and write counts for one artifact in a trend chart. Both counts are long values that
	/// start at zero.
	/// </summary>
	[System.Serializable]
	public class ChartArtifactTrendDto:BaseDto
	{
		private ArtifactDto artifact;
		private long writes;
		private long reads;
		
		/// <summary> Returns the artifact.</summary>
		/// <returns> the artifact.
		/// </returns>
		/// <summary> Sets the new artifact.</summary>
		/// <param name="artifact">the artifact to set.
		/// </param>
		public virtual ArtifactDto Artifact
		{
			get
			{
				return artifact;
			}
			
			set
			{
				artifact = value;
			}
			
		}
		/// <summary> Returns the writes.</summary>
		/// <returns> the writes.
		/// </returns>
		/// <summary> Sets the new writes.</summary>
		/// <param name="writes">the writes to set.
		/// </param>
		public virtual long Writes
		{
			get
			{
				return writes;
			}
			
			set
			{
				writes = value;
			}
			
		}
		/// <summary> Returns the reads.</summary>
		/// <returns> the reads.
		/// </returns>
		/// <summary> Sets the new reads.</summary>
		/// <param name="reads">the reads to set.
		/// </param>
		public virtual long Reads
		{
			get
			{
				return reads;
			}
			
			set
			{
				reads = value;
			}
			
		}
	}
}
