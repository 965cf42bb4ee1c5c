using System;
using System.Reflection;
using System.Text;

namespace com.ralderia.codebeamer.persistence.dto {
    public class ReflectionToStringBuilder {
        /// <summary>
        /// Lists the object's fields, its own and inherited ones, as TypeName[field=value,...],
        /// without calling the object's own ToString. Null yields the literal "{null}".
        /// </summary>
        public static string toString(object obj) {
            if (!object.Equals(obj, null)) {
                StringBuilder result = new StringBuilder(obj.GetType().Name).Append('[');
                string separator = "";
                for (Type type = obj.GetType(); type != null; type = type.BaseType) {
                    foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
                        object value = field.GetValue(obj);
                        result.Append(separator).Append(field.Name).Append('=').Append(value == null ? "<null>" : value);
                        separator = ",";
                    }
                }
                return result.Append(']').ToString();
            }
            return "{null}";
        }
    }
}
