using System;

namespace com.ralderia.codebeamer.persistence.dto {
    public class FastDateFormat {
        /// <summary>
        /// The arguments are ignored. getPattern always reports "yyyy-MM-dd".
        /// </summary>
        public static FastDateFormat getInstance(String format, TimeZone ts) {
            return new FastDateFormat();
        }

        public String getPattern() {
            return "yyyy-MM-dd";
        }
    }
}
