using System.Collections;
using System.Collections.Generic;

namespace com.ralderia.codebeamer.persistence.dto
{
    /// <summary>
    /// emptyMap returns a new empty map that is not a Hashtable. unmodifiableMap returns the map passed in as it is, with no wrapping.
    /// </summary>
    public class Collections
    {
        public static IDictionary emptyMap() { return new System.Collections.Specialized.ListDictionary(); }
        public static IDictionary unmodifiableMap(IDictionary map) { return map; }
    }
}
