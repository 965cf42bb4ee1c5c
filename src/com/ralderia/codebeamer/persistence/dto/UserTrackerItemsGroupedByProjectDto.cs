/*
 * Attaches a project to the inherited per-user tracker item statistics, so the base class's
 * counters and add merging describe one project's items. The project is only stored and returned;
 * nothing here validates it or ties it to the counters.
 */
using System;

using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto
{
    [Serializable]
    public class UserTrackerItemsGroupedByProjectDto : UserTrackerItemStatsDto, ProjectAwareDto
    {
        private ProjectDto project;

        public UserTrackerItemsGroupedByProjectDto()
        {
        }

        public UserTrackerItemsGroupedByProjectDto(ProjectDto project)
        {
            setProject(project);
        }

        public virtual ProjectDto getProject()
        {
            return project;
        }

        public virtual void setProject(ProjectDto project)
        {
            this.project = project;
        }

        public override string ToString()
        {
            return "UserTrackerItemsGroupedByProjectDto[project=" + project + ", stats=" + base.ToString() + "]";
        }
    }
}
