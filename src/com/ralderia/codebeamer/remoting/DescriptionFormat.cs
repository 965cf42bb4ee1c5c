/*
 * Short string codes that mark a description as plain text, HTML or wiki.
 */
namespace com.ralderia.codebeamer.remoting {
    public class DescriptionFormat {

        public const string PLAIN_TEXT = "";
        public const string HTML = "H";
        public const string WIKI = "W";      
    }
}
