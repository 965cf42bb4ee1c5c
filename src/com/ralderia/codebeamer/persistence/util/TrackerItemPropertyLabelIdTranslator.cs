/*
 * Holds an empty Property constant; getInstance returns a new instance on every call.
 */
namespace com.ralderia.codebeamer.persistence.util
{
    public class TrackerItemPropertyLabelIdTranslator
    {
        public const string Property = "";

        public static TrackerItemPropertyLabelIdTranslator getInstance() {return new TrackerItemPropertyLabelIdTranslator(); }
    }
}
