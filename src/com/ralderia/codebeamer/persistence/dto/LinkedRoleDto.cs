using System;
using System.Text;
using System.Runtime.CompilerServices;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto {

    /// <summary>
    /// Sub-roles of a master role. If one person has a master role, he implicitly has all permissions
    /// granted to his sub-roles.
    /// </summary>
    /// <remarks>
    /// @hibernate.subclass polymorphism="explicit" lazy="false" dynamic-insert="true" dynamic-update="true"
    /// </remarks>
    /// <seealso cref="com.ralderia.codebeamer.persistence.dto.RoleDto">
    /// </seealso>
    [Serializable]
    public class LinkedRoleDto : BaseDto {

        /// <summary>
        /// Each link has one parent and one child. The pair is unique in the schema.
        /// </summary>
        private RoleDto childRole;
        private RoleDto parentRole;

        /// <summary>
        /// Permission given by the role <CODE>ParentRole</CODE> should also be granted to the role
        /// <CODE>ChildRole</CODE>. The reference is strict, so the role <CODE>ChildRole</CODE> can be
        /// assigned to <CODE>ParentRole</CODE>.
        /// </summary>
        /// <returns>the role which inherit the permission of the <CODE>ParentRole</CODE>.
        /// </returns>
        /// <remarks>
        /// @hibernate.many-to-one cascade="none" foreign-key="FK1_LinkedRole_ChildRole" class="com.ralderia.codebeamer.persistence.dto.RoleDto"
        /// </remarks>
        /// <remarks>
        /// @hibernate.column name="ChildRoleId" unique-key="AK1_Domain_Invitation"
        /// </remarks>
        public virtual RoleDto ChildRole {
            get {
                return childRole;
            }
            set {
                this.childRole = value;
            }
        }

        /// <summary>
        /// Role which owns the permissions <CODE>ChildRole</CODE> also has.
        /// </summary>
        /// <returns> the role which owns the permissions of role <CODE>ChildRole</CODE>
        /// </returns>
        /// <remarks>
        /// @hibernate.many-to-one cascade="none" foreign-key="FK1_LinkedRole_ParentRole" class="com.ralderia.codebeamer.persistence.dto.RoleDto"
        /// </remarks>
        /// <remarks>
        /// @hibernate.column name="ParentRoleId" unique-key="AK1_Domain_Invitation"
        /// </remarks>
        public virtual RoleDto ParentRole {
            get {
                return parentRole;
            }
            set {
                this.parentRole = value;
            }
        }

        public LinkedRoleDto() : base() {
        }
        
        /// <summary>
        /// The argument order is parent first, then child, which is the opposite of the order of
        /// the fields.
        /// </summary>
        public LinkedRoleDto(RoleDto parentRole, RoleDto childRole) : base() {
            this.parentRole = parentRole;
            this.childRole = childRole;
        }

        public override String ToString() {
            // Example: parent 3 and child 5 give "[3] -> 5". A missing side prints empty.
            StringBuilder sb = new StringBuilder("[");
            if (parentRole != null) {
                sb.Append(parentRole.getId());
            }
            sb.Append("] -> ");
            if (childRole != null) {
                sb.Append(childRole.getId());
            }
            return sb.ToString();
        }
    }
}
