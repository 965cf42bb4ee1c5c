/*
 * Converts a value with Convert.ToInt32 to a nullable int; null yields int.MinValue rather than
 * null.
 */
using System;

namespace com.ralderia.codebeamer.persistence.dto {
    public class Integer {
        public static int? valueOf(object i) {
            if (!Object.Equals(i, null))
                return Convert.ToInt32(i);
            return int.MinValue; // invalid ID
        }
    }
}
