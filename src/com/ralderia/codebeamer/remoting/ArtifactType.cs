/*
 * Integer codes for artifact kinds. They do not follow declaration order: USER_WIKIPAGE is 8,
 * while TRACKER_WIKIPAGE, declared before it, is 11.
 */
namespace com.ralderia.codebeamer.remoting
{
	public class ArtifactType
	{
		public const int FILE = 1;
		public const int DIR = 2;
		public const int INBOX = 3;
		public const int CHAT = 4;
		public const int REPORT = 5;
		public const int PROJECT_WIKIPAGE = 6;
		public const int PROJECT_NAVIGATIONBAR_WIKIPAGE = 7;
		public const int TRACKER_WIKIPAGE = 11;
		public const int USER_WIKIPAGE = 8;
		public const int WORK_CALENDAR = 9;
		public const int CALENDAR_ENTRY = 10;
	}

}
