namespace com.ralderia.codebeamer.persistence.dto.@base
{
	
	/// <summary>
	/// Holds a flag saying whether the current caller is allowed to write this DTO.
	/// </summary>
	public interface WriteControlledDto:BaseDto
	{
		
		/// <param name="editable">the editable to set
		/// </param>
		void  setWritable(bool editable);
		
		/// <returns> the editable
		/// </returns>
		bool  isWritable();
	}
}
