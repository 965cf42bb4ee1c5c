using System;
namespace com.ralderia.codebeamer.persistence.dto.@base
{
	
	/// <summary>
	/// Adds links to a given revision of a referable object; passing a null version links to the
	/// HEAD revision.
	/// </summary>
	public interface VersionedReferableDto:ReferableDto, BaseDto
	{
		
		/// <param name="version">the revision of the object (version) or null for the HEAD
		/// </param>
		/// <returns> the url for linking to the holder object
		/// </returns>
		System.String getUrlLinkVersioned(System.String version);
		
		
		/// <param name="version">the revision of the object (version) or null for the HEAD
		/// </param>
		/// <returns> the interwiki link
		/// </returns>
		System.String getInterwikiLinkVersioned(System.String version);
	}
}
