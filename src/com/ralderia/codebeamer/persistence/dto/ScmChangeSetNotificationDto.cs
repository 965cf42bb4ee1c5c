/*
 * Links a project to a user or a role id, plus a filter string. ToString shows which of the two is
 * set.
 */
namespace com.ralderia.codebeamer.persistence.dto {

using System;
using com.ralderia.codebeamer.persistence.dto.@base;

[System.Serializable]
public class ScmChangeSetNotificationDto:IdentifiableDto,ProjectAwareDto,BaseDto{

    private ProjectDto project;

    private UserDto user;

    /// <summary>
    /// Shown by ToString only when no user is set.
    /// </summary>
    private Nullable<int> roleId;

    private string filter;

    public virtual Nullable<int> RoleId{
        get{
            return roleId;
        }
        set{
            this.roleId = value;
        }
    }

    public virtual UserDto User{
        get{
            return user;
        }
        set{
            this.user = value;
        }
    }

    public virtual string Filter {
        get {
            return filter;
        }
        set {
            this.filter = value;
        }
    }

    public virtual ProjectDto getProject() {
        return project;
    }

    public virtual void setProject(ProjectDto project) {
        this.project = project;
    }

    /// <summary>
    /// Id 2, project 5, no user and role 3 give "[2] proj:5  role:3", with two spaces because the
    /// null user renders empty.
    /// </summary>
    public override string ToString() {

        // Shows the user id when a user is set, otherwise the role id; with no project set the
        // project id is left empty.
        return "[" + getId() + "] proj:" + (this.project != null ? this.project.getId() : null) + " " + user + ((user != null) ? (" user:" + user.getId()) :
                        (" role:" + roleId));
    }
}

}
