/*
 * Maps DTO classes to their group type ids, which is how ReferenceDto derives a type id from the
 * object it holds. The table is built once, on the first lookup, inside a lock on the class's Type
 * object; later lookups only read it. Keys are exact types, so any type not listed, including
 * subclasses of listed ones, yields null.
 */
using System;
using System.Collections.Generic;
using com.ralderia.codebeamer.persistence.dto;

namespace com.ralderia.codebeamer.remoting {
    public class GroupTypeClassUtils  {
        private static Dictionary<Type, int?> groupTypeToClass = null;
        private static void Init()
        {
            // Each Init starts from a fresh dictionary, so the Add calls cannot meet a key left
            // from before.
            groupTypeToClass = new Dictionary<Type, int?>();
            groupTypeToClass.Add(typeof(UserDto), GroupType.USER_ACCOUNT);
            groupTypeToClass.Add(typeof(ProjectDto), GroupType.PROJECT);
            groupTypeToClass.Add(typeof(TrackerDto), GroupType.TRACKER);
            groupTypeToClass.Add(typeof(ForumDto), GroupType.FORUM);
            groupTypeToClass.Add(typeof(ArtifactDto), GroupType.ARTIFACT);
            groupTypeToClass.Add(typeof(BuildDto), GroupType.BUILD);
            groupTypeToClass.Add(typeof(SourceFileDto), GroupType.SOURCE);
            groupTypeToClass.Add(typeof(ArtifactCommentDto), GroupType.ARTIFACT_COMMENT);
            groupTypeToClass.Add(typeof(TrackerItemDto), GroupType.TRACKER_ITEM);
            groupTypeToClass.Add(typeof(TrackerItemCommentDto), GroupType.TRACKER_ITEM_COMMENT);
            groupTypeToClass.Add(typeof(TrackerItemAttachmentDto), GroupType.TRACKER_ITEM_ATTACHMENT);
            groupTypeToClass.Add(typeof(ForumPostDto), GroupType.FORUM_POST);
            groupTypeToClass.Add(typeof(RoleDto), GroupType.ROLE);
            groupTypeToClass.Add(typeof(ScmChangeSetDto), GroupType.SCM_CHANGE_SET);
        }

        public static int? objectToGroupType(Type type) {
            // One thread at a time builds the table, so none reads it half filled.
            lock (typeof(GroupTypeClassUtils)) {
                if (Object.Equals(groupTypeToClass, null))
                    Init();
            }

            // Two lookups, ContainsKey then the indexer; an absent type returns null and never
            // throws.
            if (groupTypeToClass.ContainsKey(type))
            {
                return groupTypeToClass[type];
            }

            return null;
        }
    }
}
