using com.ralderia.codebeamer.persistence.dto;
using com.ralderia.codebeamer.persistence.dto.@base;


namespace com.ralderia.codebeamer.persistence.dto.@base
{


	/// <summary>
	/// This interface must be implemented by anything that is reachable from database by key/value pair.
	/// Gives what is needed to link to or show an object: a plain-text short description, a URL, an
	/// interwiki link, and an icon URL that may be null.
	/// </summary>
    public interface ReferableDto:BaseDto
	{
		/// <returns> the interwiki link
		/// </returns>
		string InterwikiLink
		{
			get;
		}

		/// <returns> the url for linking to the holder object
		/// </returns>
		string UrlLink
		{
			get;
		}

		/// <returns> the short description (not html) of the holder object
		/// </returns>
		string ShortDescription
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
	/// <summary>
	/// Delimiters used to build versioned or sectioned references, with "HEAD" as the version name.
	/// </summary>
	public struct ReferableDto_Fields
	{
		public readonly static string HEAD_VERSION = "HEAD";
		public readonly static string VERSION_DELIMITER = "/";
		public readonly static string SECTION_DELIMITER = "#";
	}

}
