/*
 * Reference between entities, made empty, from a source and a target reference, or from a source
 * reference and a URL.
 */
using System;
using com.ralderia.codebeamer.persistence.dto.@base;
namespace com.ralderia.codebeamer.persistence.dto
{
	
	[System.Serializable]
	public class EntityReferenceDto:AbstractReferenceDto
	{
		public EntityReferenceDto()
		{
		}
		
		public EntityReferenceDto(ReferenceDto from, ReferenceDto to)
		{
			From = from;
			To = to;
		}
		
		/// <summary>
		/// To is not assigned here; Url takes its place.
		/// </summary>
		public EntityReferenceDto(ReferenceDto from, System.String url)
		{
			From = from;
			Url = url;
		}
	}
}
