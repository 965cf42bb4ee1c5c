using System;
namespace com.ralderia.codebeamer.persistence.dto.@base
{
	
	/// <summary>
	/// Gives what is needed to link to or show an object: a plain-text short description, a URL, an
	/// interwiki link, and an icon URL that may be null.
	/// </summary>
	public interface ReferableDto:BaseDto
	{
		
		/// <returns> the short description (not html) of the holder object
		/// </returns>
		System.String ShortDescription
		{
			get;
			
		}
		
		/// <returns> the url for linking to the holder object
		/// </returns>
		System.String UrlLink
		{
			get;
			
		}
		
		/// <returns> the interwiki link
		/// </returns>
		System.String InterwikiLink
		{
			get;
			
		}
		
		/// <returns> the icon url or null
		/// </returns>
		System.String IconUrl
		{
			get;
			
		}
	}
}
