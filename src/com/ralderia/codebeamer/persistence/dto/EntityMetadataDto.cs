/*
 * Stores one metadata value, keyed by its definition, for the entity named by the inherited type
 * id and id, along with who created and last changed it and when. With both entity ids unset, the
 * value counts as global.
 */
using System;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto {

    [Serializable]
    public class EntityMetadataDto : EntityAwareDto {
        private EntityMetadataDefinitionDto definition;
        private String value;
        private DateTime? createdAt = null;
        private UserDto createdBy;
        private DateTime? modifiedAt = null;
        private UserDto modifiedBy;

        public virtual EntityMetadataDefinitionDto Definition {
            get {
                return definition;
            }
            set {
                this.definition = value;
            }
        }

        public virtual String Value {
            get {
                return value;
            }
            set {
                this.value = value;
            }
        }

        public virtual System.DateTime? CreatedAt {
            get {
                return createdAt;
            }
            set {
                this.createdAt = value;
            }
        }

        public virtual UserDto CreatedBy {
            get {
                return createdBy;
            }
            set {
                this.createdBy = value;
            }
        }

        public virtual DateTime? ModifiedAt {
            get {
                return modifiedAt;
            }
            set {
                this.modifiedAt = value;
            }
        }

        public virtual UserDto ModifiedBy {
            get {
                return modifiedBy;
            }
            set {
                this.modifiedBy = value;
            }
        }

        public virtual Boolean Global {
            get {
                // True only when neither the entity type id nor the entity id is set; setting
                // either one makes the value entity-specific.
                return EntityTypeId == null && EntityId == null;
            }
        }

        /// <summary>
        /// Example: id 5 on entity type 3, entity 12, with key "color" gives "[5] [3:12:color]".
        /// </summary>
        public override String ToString() {
            // With no definition set the key is left empty.
            return "[" + this.getId() + "] [" + this.EntityTypeId + ":" + this.EntityId + ":" + (this.Definition != null ? this.Definition.Key : null) + "]";
        }
    }
}
