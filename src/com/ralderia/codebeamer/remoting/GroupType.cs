using com.ralderia.codebeamer.persistence.dto;

namespace com.ralderia.codebeamer.remoting
{

	/// <summary>
	/// Numeric codes for the kinds of objects that preferences apply to. Values are matched by
	/// number and are not declared in numeric order.
	/// </summary>
	public class GroupType
	{
		/// <summary>
		/// Reading / writing user account preferences
		/// </summary>
		public const int USER_ACCOUNT = 1;

		/// <summary>
		/// Viewing / changing project preferences
		/// </summary>
		public const int PROJECT = 2;

		/// <summary>
		/// Viewing / changing tracker preferences
		/// </summary>
		public const int TRACKER = 3;

		/// <summary>
		/// Viewing / changing forum preferences
		/// </summary>
		public const int FORUM = 4;

		/// <summary>
		/// Viewing / changing artifact preferences
		/// </summary>
		public const int ARTIFACT = 5;

		/// <summary>
		/// Viewing / changing build preferences
		/// </summary>
		public const int BUILD = 6;

		/// <summary>
		/// Viewing / changing source repository preferences
		/// </summary>
		public const int SOURCE = 7;

		public const int ARTIFACT_COMMENT = 8;

		/// <summary>
		/// Viewing / changing tracker item preferences
		/// </summary>
		public const int TRACKER_ITEM = 9;

		/// <seealso cref= TrackerItemCommentDto#COMMENT_TYPE_ID </seealso>
		public const int TRACKER_ITEM_COMMENT = 10;

		/// <summary>
		/// The value 12 is declared before 11; only the numbers matter.
		/// </summary>
		public const int TRACKER_ITEM_ATTACHMENT = 12;

		/// <summary>
		/// Viewing / changing forum post preferences
		/// </summary>
		public const int FORUM_POST = 11;

		public const int ROLE = 13;

		/// <summary>
		/// Source Code Changeset
		/// </summary>
		public const int SCM_CHANGE_SET = 14;
	}

}
