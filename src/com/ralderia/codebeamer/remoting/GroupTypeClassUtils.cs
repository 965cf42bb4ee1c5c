using System;
using System.Collections.Generic;
using com.ralderia.codebeamer.persistence.dto;

namespace com.ralderia.codebeamer.remoting {
    /// <summary>
    /// Maps a record type to its numeric group code. The table is built lazily on the first lookup.
    /// </summary>
    public class GroupTypeClassUtils  {
        private static Dictionary<Type, int?> groupTypeToClass = null;
        private static void Init()
        {
            // Codes must stay unique per type. Code 11 belongs to ForumDto posts and 12 to
            // attachments, even though they are added out of numeric order.
            groupTypeToClass = new Dictionary<Type, int?>();
            groupTypeToClass.Add(typeof(UserDto), Integer.valueOf(1));
            groupTypeToClass.Add(typeof(ProjectDto), Integer.valueOf(2));
            groupTypeToClass.Add(typeof(TrackerDto),  Integer.valueOf(3));
            groupTypeToClass.Add(typeof(ForumDto), Integer.valueOf(4));
            groupTypeToClass.Add(typeof(ArtifactDto), Integer.valueOf(5));
            groupTypeToClass.Add(typeof(BuildDto), Integer.valueOf(6));
            groupTypeToClass.Add(typeof(SourceFileDto), Integer.valueOf(7));
            groupTypeToClass.Add(typeof(ArtifactCommentDto), Integer.valueOf(8));
            groupTypeToClass.Add(typeof(TrackerItemDto), Integer.valueOf(9));
            groupTypeToClass.Add(typeof(TrackerItemCommentDto), Integer.valueOf(10));
            groupTypeToClass.Add(typeof(TrackerItemAttachmentDto), Integer.valueOf(12));
            groupTypeToClass.Add(typeof(ForumPostDto), Integer.valueOf(11));
            groupTypeToClass.Add(typeof(RoleDto), Integer.valueOf(13));
            groupTypeToClass.Add(typeof(ScmChangeSetDto), Integer.valueOf(14));
        }

        /// <summary>
        /// Returns the code for an exact type match, or null when the type is not in the table.
        /// Subclasses do not match their base type's entry.
        /// </summary>
        public static int? objectToGroupType(Type idto) {
            // One thread at a time builds the table, so none reads it half filled.
            lock (typeof(GroupTypeClassUtils)) {
                if (Object.Equals(groupTypeToClass, null))
                    Init();
            }

            int? retval;
            if (groupTypeToClass.ContainsKey(idto))
            {
                retval = groupTypeToClass[idto];
                return retval.Value;
            }

            retval = null;
            return retval;
            
        }
    }
}
