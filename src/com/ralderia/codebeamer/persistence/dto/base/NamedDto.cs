/*
 * Adds a trimmed, nullable name to IdentifiableDto and extends equality to require equal names as
 * well as equal ids and runtime type. Names are stored through setName, which turns blank input
 * into null. Natural ordering, compareNames and NameComparator all sort by name
 * case-insensitively, with null names and null DTOs last. The static string comparers are also
 * used by subclasses such as DescribeableDto.
 */
using System;
using System.Collections;

using org.apache.commons.lang;

namespace com.ralderia.codebeamer.persistence.dto.@base
{
    /// <summary>
    ///  A data transger object identifiable by a unique identification number (id) and having a name.
    /// </summary>
    [Serializable]
    public class NamedDto : IdentifiableDto
    {
        private String name = null;

        public NamedDto() : base()
        {
        }

        public NamedDto(int? id) : base(id)
        {
        }

        public NamedDto(int? id, String name)
            : base(id)
        {
            // Goes through the Name setter and so through the virtual setName, which trims again:
            // "  Alpha " is stored as "Alpha" and "   " as null.
            Name = StringUtils.trimToNull(name);
        }

        /// <summary>
        /// Copy constructor. Copies NamedDto attributes (such as name).
        /// </summary>        
        public NamedDto(NamedDto baseDto)
            : base(baseDto)
        {
            // Set directly, so read-only subclasses whose setName throws can be copied.
            name = (baseDto != null) ? baseDto.getName() : null;
        }

        public String Name
        {
            get { return name; }
            // Writes route through the virtual setName so that overrides also apply to property
            // assignments, while the getter reads the field directly and bypasses any getName
            // override.
            set { setName(value); }
        }

        public virtual String getName()
        {
            return name;
        }

        public virtual void setName(String name)
        {
            this.name = StringUtils.trimToNull(name);
        }

        public override bool Equals(Object obj)
        {
            if (obj == this)
            {
                return true;
            }
            else if (!(obj is NamedDto))
            {
                return false;
            }
            else
            {
                NamedDto other = (NamedDto) obj;
                // base.Equals adds the same-runtime-type and id checks. The names must then both
                // be null or be ordinally equal, so "Alpha" and "alpha" with the same id are not
                // equal.
                return base.Equals(other) && (getName() == other.getName() || ((getName() != null) && getName().Equals(other.getName())));
            }
        }

        public override int GetHashCode()
        {
            int result = base.GetHashCode();
            // XORs the id hash with the name hash, using 91 for a null name, so objects that
            // Equals treats as equal get equal hashes.
            result = result ^ ((Name != null) ? Name.GetHashCode() : 91);
            return result;
        }

        /// <summary>
        /// Orders NamedDtos by name alone, ignoring case and ids, so DTOs named "Alpha" and "ALPHA"
        /// compare as 0. Any other object falls back to the id-based order.
        /// </summary>
        public override int CompareTo(Object obj)
        {
            int ret = -1;
            if (obj == this)
            {
                ret = 0;
            }
            else if (obj is NamedDto)
            {
                NamedDto dto = (NamedDto) obj;
                ret = compareStringIgnoreCase(getName(), dto.getName());
            }
            else
            {
                ret = base.CompareTo(obj);
            }
            return ret;
        }

        public override String ToString()
        {
            return "[" + getId() + "] " + Name;
        }

        /// <summary>
        /// The same reference or two nulls give 0, and a null DTO sorts after a non-null one.
        /// Otherwise the names compare case-insensitively, with null names last.
        /// </summary>
        public static int compareNames(NamedDto n1, NamedDto n2)
        {
            int ret = -1;
            if (n1 == n2)
            {
                ret = 0;
            }
            else
            {
                if (n1 != null)
                {
                    ret = (n2 != null) ? compareStringIgnoreCase(n1.getName(), n2.getName()) : -1;
                }
                else if (n2 != null)
                {
                    ret = 1;
                }
            }
            return ret;
        }

        /// <summary>
        /// Null strings sort last and non-null ones compare by character code: compareString("B",
        /// "a") is negative and compareString("a", null) is -1.
        /// </summary>
        public static int compareString(String s1, String s2)
        {
            int ret;
            if (s1 == null)
            {
                ret = (s2 == null) ? 0 : 1;
            }
            else
            {
                ret = (s2 != null) ? string.CompareOrdinal(s1, s2) : -1;
            }
            return ret;
        }

        public static int compareStringIgnoreCase(String s1, String s2)
        {
            int ret;
            if (s1 == null)
            {
                ret = (s2 == null) ? 0 : 1;
            }
            else
            {
                // The true argument ignores case, and unlike compareString this comparison follows
                // the current culture's rules.
                ret = (s2 != null) ? string.Compare(s1, s2, true) : -1;
            }
            return ret;
        }

        public class NameComparator : IComparer
        {
            private bool descending = false;

            public NameComparator()
                : this(false)

            {
            }

            public NameComparator(bool descending)
            {
                this.descending = descending;
            }

            /// <summary>
            /// Performs comparison with consideration of the ascending/descending orders.
            /// </summary>            
            public virtual int Compare(Object o1, Object o2)
            {
                // Swapping the arguments reverses the order, so in descending mode null DTOs and
                // null names come first.
                return descending ? compareNames((NamedDto) o2, (NamedDto) o1)
                    : compareNames((NamedDto) o1, (NamedDto) o2);
            }
        }
    }
}
