using System;
using System.Collections;

namespace org.apache.commons.lang.builder {
    /// <summary>
    /// isEquals is true only when every appended pair is equal and every appendSuper value is
    /// true. Lists compare by their elements.
    /// </summary>
    public class EqualsBuilder {
        private bool equals = true;

        public EqualsBuilder append(object obj1, object obj2) {
            if (equals) {
                equals = (obj1 is IList && obj2 is IList) ? listEquals((IList) obj1, (IList) obj2) : object.Equals(obj1, obj2);
            }
            return this;
        }

        public EqualsBuilder appendSuper(bool superEquals) {
            equals = equals && superEquals;
            return this;
        }

        public bool isEquals() {
            return equals;
        }

        private static bool listEquals(IList list1, IList list2) {
            if (list1.Count != list2.Count) {
                return false;
            }
            for (int i = 0; i < list1.Count; i++) {
                if (!object.Equals(list1[i], list2[i])) {
                    return false;
                }
            }
            return true;
        }
    }
}
