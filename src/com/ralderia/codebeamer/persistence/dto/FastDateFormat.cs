using System;

namespace com.ralderia.codebeamer.persistence.dto {
    public class FastDateFormat {
        private readonly String pattern;
        private readonly TimeZone timeZone;

        private FastDateFormat(String pattern, TimeZone timeZone) {
            this.pattern = pattern;
            this.timeZone = timeZone;
        }

        /// <summary>
        /// Keeps the pattern and the time zone it is given; getPattern reports that pattern.
        /// </summary>
        public static FastDateFormat getInstance(String format, TimeZone timeZone) {
            return new FastDateFormat(format, timeZone);
        }

        public String getPattern() {
            return pattern;
        }
    }
}
