/*
 * Describes a project's artifact status with a description, and its identity rests only on the id:
 * two statuses are equal when they share a non-null id, and the hash uses only that id.
 */
namespace com.ralderia.codebeamer.persistence.dto {

using System;
using org.apache.commons.lang.builder;
using com.ralderia.codebeamer.persistence.dto.@base;

[System.Serializable]
public class ArtifactStatusDto : NamedDto, ProjectAwareDto, BaseDto {
    private ProjectDto project;
    private string description;

    public virtual string Description {
        get {
            return this.description;
        }
        set {
            this.description = value;
        }
    }

    public virtual ProjectDto getProject() {
        return project;
    }

    public virtual void setProject(ProjectDto project) {
        this.project = project;
    }

    public override bool Equals(object obj) {
        if (!(obj is ArtifactStatusDto)) {
            return false;
        }

        if (obj == this) {
            return true;
        }

        ArtifactStatusDto objArtStatus = (ArtifactStatusDto)obj;
        // An instance with no id equals only itself, through the reference check above, so two
        // unsaved statuses never match.
        return objArtStatus != null &&
                getId().HasValue && getId().Equals(objArtStatus.getId());
    }


    public override int GetHashCode() {
        // Built from constants and the id alone, so equal ids always give equal hashes whatever
        // the name or description.
        return new HashCodeBuilder(13, 97).appendSuper(45).append(getId()).toHashCode();
    }

}

}
