/*
 * Records a user's request to join a project, holding a comment, a creation time and a free-form
 * status string. The project is exposed through the getProject and setProject pair.
 */
namespace com.ralderia.codebeamer.persistence.dto {

using System;
using com.ralderia.codebeamer.persistence.dto.@base;

[System.Serializable]
public class JoinProjectRequestDto : IdentifiableDto, ProjectAwareDto, BaseDto {
    private UserDto user;
    private ProjectDto project;
    private string comment;
    private Nullable<DateTime> createdAt = null;
    /// <summary>
    /// Any string is accepted; no allowed values are fixed here.
    /// </summary>
    private string status;

    public virtual UserDto User {
        get {
            return this.user;
        }
        set {
            this.user = value;
        }
    }

    public virtual string Comment {
        get {
            return this.comment;
        }
        set {
            this.comment = value;
        }
    }

    public virtual DateTime? CreatedAt {
        get {
            return this.createdAt;
        }
        set {
            this.createdAt = value;
        }
    }

    public virtual string Status {
        get {
            return this.status;
        }
        set {
            this.status = value;
        }
    }

    public virtual ProjectDto getProject() {
        return project;
    }

    public virtual void setProject(ProjectDto project) {
        this.project = project;
    }

    public override string ToString() {
        // Relies on the ToString of the user and the project. A missing one is rendered empty by
        // C# concatenation, so a request with no user reads " joining " followed by the project
        // text.
        return user + " joining " + project;
    }
}

}
