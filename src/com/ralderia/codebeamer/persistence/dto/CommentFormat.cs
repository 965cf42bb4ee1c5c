/*
 * String codes for comment formats; ArtifactHistoryEntryDto starts its commentFormat field at
 * Text.
 */
namespace com.ralderia.codebeamer.persistence.dto {

public class CommentFormat {
    public const string Text = "";
    public const string Html = "H";
    public const string Wiki = "W";
}

}
