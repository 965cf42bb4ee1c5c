/*
 * Links a group, a user and a role as one triple. It provides a copy constructor and a compact
 * ToString built from ids.
 */
namespace com.ralderia.codebeamer.persistence.dto {

using System.Text;
using com.ralderia.codebeamer.persistence.dto.@base;

/**
 * Class GroupUserRoleDto
 */
[System.Serializable]
public class GroupUserRoleDto : BaseDto {
    /**
     * Group of user is part of
     */
    private GroupDto group;
    /**
     * User
     */
    private UserDto user;
    /**
     * Role user plays in group
     */
    private RoleDto role;
    public virtual GroupDto Group {
        get {
            return this.group;
        }
        set {
            this.group = value;
        }
    }

    public virtual UserDto User {
        get {
            return this.user;
        }
        set {
            this.user = value;
        }
    }

    public virtual RoleDto Role {
        get {
            return this.role;
        }
        set {
            this.role = value;
        }
    }
    public GroupUserRoleDto() {
    }

    /// <summary>
    /// Assigns through the virtual properties, so setters overridden in a subclass run here. The
    /// copy constructor writes the fields directly instead.
    /// </summary>
    public GroupUserRoleDto(GroupDto group, UserDto user, RoleDto role) {
        this.Group = group;
        this.User = user;
        this.Role = role;
    }

    public GroupUserRoleDto(GroupUserRoleDto other) {
        // A null source leaves all three references null rather than throwing. Otherwise the same
        // group, user and role objects are shared with the source, not duplicated.
        if (other != null) {
            this.group = other.Group;
            this.user = other.User;
            this.role = other.Role;
        }
    }

    public override string ToString() {
        // Writes ids in group, user, role order and leaves a slot empty for a missing part. For
        // example, group 3, no user and role 7 gives "[3,,7]".
        StringBuilder builder = new StringBuilder("[");

        if (this.group != null) {
            builder.Append(this.group.getId());
        }

        builder.Append(',');

        if (this.user != null) {
            builder.Append(this.user.getId());
        }

        builder.Append(',');

        if (this.role != null) {
            builder.Append(this.role.getId());
        }

        builder.Append("]");
        return builder.ToString();
    }
}

}
