/*
 * Carries two nullable post counters for a chat artifact, today's and the total, on top of the
 * fields inherited from ArtifactDto; both stay null until set.
 */
using System;
using com.ralderia.codebeamer.persistence.dto;

namespace com.ralderia.codebeamer.persistence.dto
{
    [System.SerializableAttribute()]
    public class ChatStatsDto : ArtifactDto
    {
        private Nullable<int> todayPosts;
        private Nullable<int> totalPosts;
    

        public virtual Nullable<int> TodayPosts
        {
            get
            {
                return todayPosts;
            }
            set
            {
                todayPosts = value;
            }
        }

        public virtual Nullable<int> TotalPosts
        {
            get
            {
                return totalPosts;
            }
            set
            {
                totalPosts = value;
            }
        }
    }
}
