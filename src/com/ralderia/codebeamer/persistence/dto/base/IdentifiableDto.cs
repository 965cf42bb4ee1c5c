/*
 * Gives DTOs an optional integer id and bases equality, hashing and ordering on it. Equals demands
 * the same runtime type and then defers to the static compare. That method orders non-null DTOs
 * before null ones and, through compareInteger, non-null ids before null ids. Subclasses and
 * comparers reuse these static helpers, and IdComparator wraps compare with an optional reversed
 * order.
 */
using System;
using System.Collections;

using org.apache.commons.lang;

namespace com.ralderia.codebeamer.persistence.dto.@base
{
    /// <summary>
    /// An IdentifiableDto is an object of a specific type with a unique identification number (id).
    /// This id can be used to identify the object (i.e.
    /// reload it, or link to it) in a unique way over the lifetime of the object.
    /// </summary>
    [Serializable]
    public class IdentifiableDto : BaseDto, IComparable, ICloneable
    {
        private int? id = null;

        public IdentifiableDto()
        {
        }

        public IdentifiableDto(int? id)
        {
            Id = id;
        }

        /// <summary>
        /// Copy constructor. Copies IdentifiableDto attributes (such as Id).
        /// </summary>        
        public IdentifiableDto(IdentifiableDto baseDto)
        {
            Id = (baseDto != null) ? baseDto.getId() : null;
        }

        public int? Id
        {
            get { return id; }
            set { id = value; }
        }

        public virtual int? getId()
        {
            return Id;
        }

        public virtual void setId(int? id)
        {
            Id = id;
        }

        /// <summary>
        /// Two distinct instances of the same type are equal when their ids match, including when
        /// both ids are null. A subclass instance never equals a base-class instance, even with the
        /// same id.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj == this)
            {
                return true;
            }
            else if (obj == null || !GetType().Equals(obj.GetType()))
            {
                return false;
            }
            else
            {
                return equals(this, (IdentifiableDto) obj);
            }
        }

        public override int GetHashCode()
        {
            // Uses only the id, matching Equals, so every DTO without an id hashes to 0.
            return getId() != null ? getId().GetHashCode() : 0;
        }

        public virtual int CompareTo(Object obj)
        {
            // An argument that is not an IdentifiableDto is passed as null, so this DTO sorts
            // before it with a result of -1.
            return compare(this, obj is IdentifiableDto ? (IdentifiableDto) obj : null);
        }

        public override String ToString()
        {
            return "[" + Id + "] " + GetType().FullName;
        }

        /// <summary>
        /// Returns a shallow clone of this IdentifiableDto object.
        /// </summary>        
        public virtual Object Clone()
        {
            Object clone;
            try
            {
                clone = MemberwiseClone();
            }
            catch (Exception)
            {
                // If MemberwiseClone throws, the instance itself is returned, so callers may
                // receive this object rather than a copy.
                clone = this;
            }
            return clone;
        }

        public static int hashCode(IdentifiableDto obj)
        {
            return (obj != null && obj.getId() != null) ? obj.getId().GetHashCode() : 0;
        }

        public static bool equals(IdentifiableDto i1, IdentifiableDto i2)
        {
            return compare(i1, i2) == 0;
        }

        /// <summary>
        /// The same reference or two nulls give 0, a null first argument gives 1 and a null second
        /// argument gives -1; otherwise the ids decide. For example, compare(dto with id 5, null)
        /// is -1 and compare(null, dto) is 1.
        /// </summary>
        public static int compare(IdentifiableDto i1, IdentifiableDto i2)
        {
            int ret = -1;
            if (i1 == i2)
            {
                ret = 0;
            }
            else
            {
                if (i1 != null)
                {
                    int? id1 = i1.getId();
                    int? id2 = (i2 != null) ? i2.getId() : null;
                    ret = (i2 != null) ? compareInteger(id1, id2) : -1;
                }
                else if (i2 != null)
                {
                    ret = 1;
                }
            }
            return ret;
        }

        /// <summary>
        /// Nulls sort last: compareInteger(3, 7) is -1, compareInteger(3, null) is -1,
        /// compareInteger(null, 3) is 1 and compareInteger(null, null) is 0.
        /// </summary>
        public static int compareInteger(int? i1, int? i2)
        {
            int ret;
            if (i1 != null)
            {
                ret = (i2 != null) ? i1.Value.CompareTo(i2.Value) : -1;
            }
            else if (i2 != null)
            {
                ret = 1;
            }
            else
            {
                ret = 0;
            }
            return ret;
        }

        public class IdComparator : IComparer
        {
            private bool descending = false;

            public IdComparator()
                : this(false)
            {

            }

            public IdComparator(bool descending)
            {
                this.descending = descending;
            }

            /// <summary>
            /// Performs comparison with consideration of the ascending/descending orders.
            /// </summary>            
            public virtual int Compare(Object o1, Object o2)
            {
                // Swapping the arguments reverses the whole order, so in descending mode null DTOs
                // and null ids come first.
                return descending ? compare((IdentifiableDto) o2, (IdentifiableDto) o1)
                    : compare((IdentifiableDto) o1, (IdentifiableDto) o2);
            }
        }
    }
}
