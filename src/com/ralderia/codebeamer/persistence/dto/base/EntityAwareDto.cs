/*
 * Abstract base for objects that point to another entity by a type id and an id, with an optional
 * slot for the referenced object itself. Nothing here keeps Dto in step with the two ids, and each
 * value is set on its own.
 */
using System;

namespace com.ralderia.codebeamer.persistence.dto.@base {
    [Serializable]
    public abstract class EntityAwareDto : IdentifiableDto {
        private int? entityTypeId;
        private int? entityId;
        private ReferableDto dto = null;

        protected EntityAwareDto() {
        }

        public virtual int? EntityTypeId {
            get {
                return entityTypeId;
            }
            set {
                this.entityTypeId = value;
            }
        }

        public virtual int? EntityId {
            get {
                return entityId;
            }
            set {
                this.entityId = value;
            }
        }

        public virtual ReferableDto Dto {
            get {
                return dto;
            }
            set {
                this.dto = value;
            }
        }
    }
}
