namespace com.ralderia.codebeamer.servlet.docs
{
	/// <summary>
	/// Constants of the document pages.
	/// </summary>
	public class ArtifactConstants
	{
		/// <summary>
		/// Prefixes of scope names whose documents show their bare name.
		/// </summary>
		public static readonly string[] DOCUMENT_NAMES_TO_IGNORE = new string[0];
	}
}
