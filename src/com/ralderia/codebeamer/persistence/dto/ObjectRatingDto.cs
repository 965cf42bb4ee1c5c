/*
 * Records one user's rating of an entity, identified by the type id and id kept in ReferenceDto;
 * EntityTypeId and EntityId just read those back. Equality needs the base reference to match and
 * the submitter to match through IdentifiableDto.equals, so rate and submission time never affect
 * it. ToString lists every field, own and inherited, through reflection.
 */
using System;
using com.ralderia.codebeamer.persistence.dto;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto {
    [Serializable]
    public class ObjectRatingDto : ReferenceDto {
        private UserDto submitter;
        private int? rate;
        private DateTime? submittedAt = null;

        public virtual int? EntityTypeId {
            get { return TypeId; }
        }

        public virtual int? EntityId {
            get { return getId(); }
        }

        public virtual UserDto Submitter {
            get { return submitter; }
            set { submitter = value; }
        }

        public virtual int? Rate {
            get { return rate; }
            set { rate = value; }
        }

        public virtual DateTime? SubmittedAt {
            get { return submittedAt; }
            set { submittedAt = value; }
        }

        public ObjectRatingDto() {
        }

        /// <summary>
        /// Type id and id go to the base constructor; SubmittedAt stays null until it is set.
        /// </summary>
        public ObjectRatingDto(int? entityTypeId, int? entityId, UserDto user, int? rating)
            : base(entityTypeId, entityId) {
            submitter = user;
            rate = rating;
        }

        public override String ToString() {
            return ReflectionToStringBuilder.toString(this);
        }

        public override int GetHashCode() {
            const int prime = 31;
            int result = 1;
            // Each step multiplies by 31 and adds the next part, with null counting as 0: id 5,
            // type 2 and no submitter give 36, then 1118, then 34658.
            result = prime * result + (!getId().HasValue ? 0 : getId().GetHashCode());
            result = prime * result + (!TypeId.HasValue ? 0 : TypeId.GetHashCode());
            result = prime * result + (submitter == null ? 0 : submitter.GetHashCode());
            return result;
        }

        public override bool Equals(Object obj) {
            if (this == obj) {
                return true;
            }

            if (obj is ObjectRatingDto) {
                ObjectRatingDto other = (ObjectRatingDto)obj;
                return base.Equals(obj) &&
                       IdentifiableDto.equals(submitter, other.Submitter);
            }

            return false;
        }
    }
}
