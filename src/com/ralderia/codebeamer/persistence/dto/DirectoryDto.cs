/*
 * Describes a named directory with a numeric type, an optional parent id, a path and a deletion
 * flag. Identity is the id alone, since Equals and GetHashCode look only at it, and the copy
 * constructor carries every field across.
 */
using System;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto {

    [Serializable]
    public class DirectoryDto : NamedDto {
        public DirectoryDto() {
        }

        public DirectoryDto(DirectoryDto dir) {
            // A null source leaves a blank directory with type 0 and no id.
            if (dir != null) {
                this.setId(dir.getId());
                this.setName(dir.getName());
                Type = dir.Type;
                ParentId = dir.ParentId;
                Path = dir.Path;
                Deleted = dir.Deleted;
            }
        }

        /// <summary>
        /// Plain int, so it is 0 when never set.
        /// </summary>
        private int type;

        public virtual int Type {
            get {
                return type;
            }
            set {
                this.type = value;
            }
        }

        private int? parentId;

        public virtual int? ParentId {
            get {
                return parentId;
            }
            set {
                this.parentId = value;
            }
        }

        private string path;

        public virtual string Path {
            get {
                return path;
            }
            set {
                this.path = value;
            }
        }

        private bool deleted;

        public virtual bool Deleted {
            get {
                return deleted;
            }
            set {
                this.deleted = value;
            }
        }

        public override bool Equals(object obj) {
            if (obj == this) {
                return true;
            } else if (obj is DirectoryDto) {
                DirectoryDto dir = (DirectoryDto)obj;
                // The same id means equal. Two directories that both lack an id also count as
                // equal, because the lifted == on two nulls is true.
                return this.getId() == dir.getId() || (this.getId().HasValue && this.getId().Equals(dir.getId()));
            } else {
                return false;
            }
        }

        /// <summary>
        /// Hashes by id, agreeing with the id-only equality above.
        /// </summary>
        public override int GetHashCode() {
            return IdentifiableDto.hashCode(this);
        }
    }
}
