/*
 * Names a source directory and links it to a project through a stored reference, which may be
 * null.
 */
using System;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto {

    [Serializable]
    public class SourceDirectoryDto : NamedDto, ProjectAwareDto {
        private ProjectDto project;

        public virtual ProjectDto getProject() {
            return project;
        }

        public virtual void setProject(ProjectDto project) {
            this.project = project;
        }
    }
}
