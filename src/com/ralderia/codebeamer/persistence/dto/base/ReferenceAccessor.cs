/*
 * Extracts a ReferenceDto from an arbitrary holder object.
 */
using System;
namespace com.ralderia.codebeamer.persistence.dto.@base
{
	
	public interface ReferenceAccessor
	{
		
		ReferenceDto getReference(System.Object holder);
	}
}
