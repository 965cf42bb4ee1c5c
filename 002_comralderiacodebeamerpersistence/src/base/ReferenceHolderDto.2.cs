namespace com.ralderia.codebeamer.persistence.dto.@base
{
	
	/// <summary>
	/// If getReference returns null, this object is left out of diagram generation.
	/// </summary>
	public interface ReferenceHolderDto
	{
		
		/// <returns> the reference as described in the jsp diagram.
		/// if null is returned this reference data is not used in the diagram generation.
		/// </returns>
		ReferenceDto getReference();
	}
}
