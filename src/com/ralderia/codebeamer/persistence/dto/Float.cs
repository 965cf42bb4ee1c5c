/*
 * Unboxes a value to a nullable float; null yields int.MinValue as a float, never null.
 */
using System;

namespace com.ralderia.codebeamer.persistence.dto {
    public class Float {
        public static float? valueOf(object i) {
            if (!Object.Equals(i, null))
                return (float?)i;
            return int.MinValue; // invalid ID
        }
    }
}
