/*
 * Adds a description and a one-letter description format to the id-and-name base. The format is
 * normalized when set through setDescriptionFormat and read back through getDescriptionFormat,
 * which never returns null. The copy constructor assigns the format field directly instead.
 * Descriptions can be ordered case-insensitively through compareByDescription or the nested
 * comparer.
 */
using System;
using System.Collections;

using org.apache.commons.lang;

namespace com.ralderia.codebeamer.persistence.dto.@base
{
    /// <summary>
    /// A data transger object identifiable by a unique identification number (id) and having a name.
    /// </summary>
    [Serializable]
    public abstract class DescribeableDto : NamedDto
    {
        private String description;
        private String descriptionFormat = "";

        public DescribeableDto()
        {
        }

        public DescribeableDto(int? id, String name, String description, String format) : base(id, name)
        {
            Description = description;
            setDescriptionFormat(format);
        }

        public DescribeableDto(NamedDto named, String description, String format) : base(named)
        {
            Description = description;
            setDescriptionFormat(format);
        }

        /// <summary>
        /// Copy constructor. Copies DescribeableDto attributes (such as description).
        /// </summary>        
        public DescribeableDto(DescribeableDto dto) : base(dto)
        {
            if (dto != null)
            {
                Description = dto.getDescription();
                // Assigned to the field without the normalizing setter, so the source's format is
                // kept exactly as its getter returns it.
                descriptionFormat = dto.getDescriptionFormat();
            }
        }

        public String Description
        {
            get { return description; }
            set { description = value; }
        }

        public virtual String getDescription()
        {
            return Description;
        }

        public virtual void setDescription(String details)
        {
            Description = details;
        }

        public virtual String getDescriptionFormat()
        {
            return StringUtils.defaultString(descriptionFormat, "");
        }

        public virtual void setDescriptionFormat(String descriptionFormat)
        {
            // Keeps only the first non-blank character, upper-cased: " html " trims to "html", is
            // cut to "h" and is stored as "H". Null or blank input is stored as "".
            this.descriptionFormat =
                StringUtils.defaultIfEmpty(StringUtils.left(StringUtils.trim(descriptionFormat), 1), "").ToUpper();
        }

        /// <summary>
        /// A null DTO counts as a null description, and null descriptions sort after non-null ones,
        /// following compareStringIgnoreCase.
        /// </summary>
        public static int compareByDescription(DescribeableDto dto1, DescribeableDto dto2)
        {
            String s1 = (dto1 != null) ? dto1.getDescription() : null;
            String s2 = (dto2 != null) ? dto2.getDescription() : null;
            return compareStringIgnoreCase(s1, s2);
        }

        public class DescriptionComparator : IComparer
        {
            public virtual int Compare(Object dto1, Object dto2)
            {
                // Both arguments are cast, so an element that is not a DescribeableDto throws
                // InvalidCastException.
                return compareByDescription((DescribeableDto) dto1, (DescribeableDto) dto2);
            }
        }
    }
}
