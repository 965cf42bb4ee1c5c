/*
 * DTO contract adding a parameterless remove operation to BaseDto.
 */
namespace com.ralderia.codebeamer.persistence.dto.@base
{
	
	public interface RemovableDto:BaseDto
	{
		
		void  remove();
	}
}
