using System;

namespace org.apache.commons.lang.builder {
    /// <summary>
    /// Only the most recent append pair is kept. isEquals compares that pair alone, and appendSuper
    /// has no effect.
    /// </summary>
    public class EqualsBuilder {
        private object obj1;
        private object obj2;

        public EqualsBuilder append(object obj1, object obj2) {
            this.obj1 = obj1;
            this.obj2 = obj2;
            return this;
        }

        public EqualsBuilder appendSuper(object obj) {
            return this;
        }

        public bool isEquals() {
            return object.Equals(obj1, obj2);
        }
    }
}
