/*
 * Every constructor and append call ignores its arguments, and toHashCode always returns
 * int.MinValue, so every hash built with it is the same.
 */
using System;

namespace org.apache.commons.lang.builder
{
    public class HashCodeBuilder
    {

        public HashCodeBuilder() { }
        public HashCodeBuilder(Object id, Object id2) { }

        public HashCodeBuilder appendSuper(Object i)
        {
            return this;
        }

        public HashCodeBuilder append(Object i)
        {
            return this;
        }

        public int toHashCode()
        {
            return int.MinValue;
        }
    }


}
