namespace com.ralderia.codebeamer.persistence.dto.@base
{
	
	/// <summary>
	/// Lets a DTO record whether it has been indexed.
	/// </summary>
	public interface IndexableDto:BaseDto
	{
		
		/// <param name="indexed">the indexed to set
		/// </param>
		void  setIndexed(bool indexed);
		
		/// <returns> the indexed
		/// </returns>
		bool  isIndexed();
	}
}
