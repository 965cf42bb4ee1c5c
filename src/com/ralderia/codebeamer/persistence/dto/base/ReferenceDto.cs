/*
 * Points at an entity by a type id plus the id kept in IdentifiableDto, and may also hold the
 * referenced object itself. Assigning Dto keeps the three in step, and the display properties
 * forward to that object or give null when there is none. Ordering, equality and hashing all
 * combine the type id with the base identity.
 */
using System;
using System.Text;
using com.ralderia.codebeamer.remoting;

namespace com.ralderia.codebeamer.persistence.dto.@base
{
    [Serializable]
    public class ReferenceDto: IdentifiableDto, ReferableDto, BaseDto {
		private int? typeId;
        private ReferableDto dto;

        public virtual int? TypeId {
            get { return typeId; }
            set { typeId = value; }
        }

        public virtual ReferableDto Dto {
            get { return dto; }
            set {
                if (value is IdentifiableDto) {
                    IdentifiableDto identifiable = (IdentifiableDto)value;
                    dto = value;
                    // The lookup matches the exact runtime class, so a class not listed in
                    // GroupTypeClassUtils, even a subclass of a listed one, leaves typeId null
                    // while the id is still copied.
                    typeId = GroupTypeClassUtils.objectToGroupType(value.GetType()); 
                    setId(identifiable.getId());
                } else {
                    // A null or non-identifiable value clears the object, the type id and the id
                    // together.
                    dto = null;
                    typeId = null;
                    setId(null);
                }
            }
        }

        public virtual String IconUrl {
            get { return dto != null ? dto.IconUrl : null; }
        }

        public virtual String InterwikiLink {
            get { return dto != null ? dto.InterwikiLink : null; }
        }

        public virtual String ShortDescription {
            get { return dto != null ? dto.ShortDescription : null; }
        }

        public virtual String UrlLink {
            get { return dto != null ? dto.UrlLink : null; }
        }

        public ReferenceDto() {}

        public ReferenceDto(int? typeId, int? id): base(id) {
            TypeId = typeId;
        }

        public ReferenceDto(ReferableDto dto) {
            Dto = dto;
        }

        /// <summary>
        /// The copy shares the same referenced object rather than cloning it.
        /// </summary>
        public ReferenceDto(ReferenceDto reference): base(reference) {
            if (reference != null) {
                typeId = reference.TypeId;
                dto = reference.Dto;
            }
        }

        public override int CompareTo(object obj) {
            // Stays -1 for null or a non-ReferenceDto, so this object sorts before it; type ids
            // decide first and the base comparison breaks ties.
            int compareResult = -1;
            if (obj == this) {
                compareResult = 0;
            } else if (obj is ReferenceDto) {
                ReferenceDto reference = (ReferenceDto)obj;
                if ((compareResult = compareInteger(typeId, reference.TypeId)) == 0) {
                    compareResult = base.CompareTo(reference);
                }
            }

            return compareResult;
        }

	    public override bool Equals(Object obj) {
            if (obj == this) {
                return true;
            } else if (obj is ReferenceDto) {
                ReferenceDto reference = (ReferenceDto)obj;
                return compareInteger(typeId, reference.TypeId) == 0 &&
                       base.Equals(reference);
            } else {
                return false;
            }
        }

        public override int GetHashCode() {
            // A missing type id contributes 91 to the XOR with the base hash.
            return (typeId.HasValue ? typeId.GetHashCode() : 91) ^ base.GetHashCode();
        }

        public override String ToString() {
            StringBuilder sb = new StringBuilder(20);
            // Gives "3-42" for type 3 and id 42; a null type id appends nothing, giving "-42".
            sb.Append(typeId).Append("-").Append(getId());
            return sb.ToString();
        }
    }
}
