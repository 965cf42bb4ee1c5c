using System.Collections;
using System.Collections.Generic;

namespace com.ralderia.codebeamer.persistence.dto
{
    /// <summary>
    /// emptyMap returns null. unmodifiableMap returns the map passed in as it is, with no wrapping.
    /// </summary>
    public class Collections
    {
        public static IDictionary emptyMap() { return null; }
        public static IDictionary unmodifiableMap(IDictionary fldmap) { return fldmap; }
    }
}
