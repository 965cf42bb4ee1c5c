using System;
using System.Text;
using org.apache.commons.lang.builder;

namespace com.ralderia.codebeamer.persistence.dto {

    /// <summary>
    /// Object types and domains connected to association types e.g.:
    /// TrackerItem, Relation, Document, Project
    /// </summary>
    /// <remarks>@hibernate.joined-subclass table="InstanceType" lazy="false" polymorphism="explicit" extends="com.ralderia.codebeamer.persistence.dto.AssociationType"</remarks>
    /// <remarks>@hibernate.key column="InstanceTypeId"</remarks>
    [Serializable]
    public class ObjectFilterDto : com.ralderia.codebeamer.persistence.dto.@base.IdentifiableDto {

        /// <summary>
        /// Id of the object type this filter accepts.
        /// </summary>
        private Int32? type;
        private GroupDto domain;
        private String qualifier;

        /// <summary>
        /// Only objects of this object type can be connected using the given association type.
        /// </summary>
        /// <returns>type ID</returns>
        /// <remarks>@hibernate.property column="ObjTypeId"</remarks>
        public virtual Int32? Type {
            get {
                return type;
            }
            set {
                this.type = value;
            }
        }

        /// <summary>
        /// Only objects which are member of this domain can be connected using the given association type.
        /// </summary>
        /// <returns>domain node</returns>
        /// <remarks>@hibernate.many-to-one column="DomainNodeId" not-null="false"</remarks>
        public virtual GroupDto Domain {
            get {
                return domain;
            }
            set {
                this.domain = value;
            }
        }

        /// <summary>
        /// Optional TrackerLayoutLabelDto.getName()-like objects.
        /// Only objects whose labels match any of these labe are classified into this object filter.
        /// </summary>
        /// <returns></returns>
        /// <remarks>@hibernate.property not-null="false"</remarks>
        public virtual String Qualifier {
            get {
                return qualifier;
            }
            set {
                this.qualifier = value;
            }
        }

        public ObjectFilterDto() : base() {
        }
        
        public ObjectFilterDto(com.ralderia.codebeamer.persistence.dto.@base.IdentifiableDto owner, Int32? type, GroupDto domain, String qualifier)
                : base(owner) {
            this.type = type;
            this.domain = domain;
            this.qualifier = qualifier;
        }

        public ObjectFilterDto(ObjectFilterDto other)
            : base(other) {
            // A null source gives an empty filter.
            if (other != null) {
                this.type = other.Type;
                this.domain = other.Domain;                
                this.qualifier = other.Qualifier;
            }
        }

        public override int GetHashCode() {
            // Built from the same parts as Equals, so equal filters get equal hash codes.
            return new HashCodeBuilder().appendSuper(base.GetHashCode())
                .append(Type).append(Domain).append(Qualifier).toHashCode();
        }

        public override bool Equals(Object obj) {
            if (obj == this) {
                return true;
            } else if (obj is ObjectFilterDto) {
                ObjectFilterDto those = (ObjectFilterDto) obj;

                // Base equality comes first, then type, domain and qualifier must match.
                return new EqualsBuilder().appendSuper(base.Equals(those)).append(
                    Type, those.Type).append(Domain, those.Domain).append(qualifier, those.qualifier).isEquals();
            }
            return false;
        }

        public override String ToString() {
            StringBuilder result = new StringBuilder(100);
            // The id is printed as AssocType.
            result.Append("{AssocType=").Append(getId());
            result.Append(", ObjType=").Append(Type);
            result.Append(", Domain=").Append(Domain);
            result.Append(", Qualifier=").Append(Qualifier);
            result.Append("}");
            return result.ToString();
        }
    }
}
