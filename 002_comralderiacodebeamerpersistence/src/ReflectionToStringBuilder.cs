namespace com.ralderia.codebeamer.persistence.dto {
    public class ReflectionToStringBuilder {
        /// <summary>
        /// Null yields the literal "{null}".
        /// </summary>
        public static string toString(object obj) {
            if (!object.Equals(obj, null))
                return obj.ToString();
            return "{null}";
        }
    }
}
