using com.ralderia.codebeamer.persistence.dto;
using com.ralderia.codebeamer.persistence.dto.@base;


namespace com.ralderia.codebeamer.persistence.dto.@base
{


	/// <summary>
	/// This interface must be implemented by anything that is reachable from database by key/value pair.
	/// </summary>
    public interface ReferableDto
	{
		string InterwikiLink
		{
			get;
		}

		string UrlLink
		{
			get;
		}

		string ShortDescription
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
