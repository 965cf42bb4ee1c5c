/*
 * Holds integer report format codes 1 to 6, string keys for export options, and a lookup from
 * format code to file extension. The private constructor keeps the class from being instantiated.
 */
namespace com.ralderia.codebeamer.remoting {

public sealed class ReportType  {

    public const int EXCEL =  1;
    public const int PDF =  2;
    public const int WIKI = 3;
    public const int CSV = 4;
    public const int XML = 5;
    public const int MINDMAP = 6;

    /// <summary>
    /// These keys are static readonly fields, not const, so other assemblies read their values at
    /// run time rather than at compile time.
    /// </summary>
    public readonly static string EXPORT_OPTION_COMMENTS = "option_comments";
    public readonly static string EXPORT_OPTION_HISTORY = "option_history";
    public readonly static string EXPORT_OPTION_DESCRIPTIONS = "option_descriptions";
    public readonly static string EXPORT_OPTION_ASSOCIATIONS = "option_associations";
    public readonly static string EXPORT_OPTION_CHILDREN = "option_children";
    public readonly static string EXPORT_OPTION_FIELD_SEPARATOR = "field_separator";
    public readonly static string EXPORT_OPTION_RECORD_SEPARATOR = "record_separator";

    private ReportType() {
    }


    /// <summary>
    /// Maps each format code to its extension, so PDF (2) gives "pdf" and MINDMAP (6) gives "mm".
    /// Any other code, such as 0 or 7, returns string.Empty rather than throwing.
    /// </summary>
    public static string GetFileExtension(int type) {
        string fileExtension = string.Empty;
        switch (type) {
            case EXCEL:
                fileExtension = "xls";
                break;
            case PDF:
                fileExtension = "pdf";
                break;
            case WIKI:
                fileExtension = "wki";
                break;
            case CSV:
                fileExtension = "csv";
                break;
            case XML:
                fileExtension = "xml";
                break;
            case MINDMAP:
                fileExtension = "mm";
                break;
            default:
                break;
        }
        return fileExtension;
    }
}

}
