/*
 * Remote service contract for users, projects, roles, artifacts, trackers and their items,
 * associations, builds, source files, forums, reports, wiki pages, labels, entity references,
 * working sets and blob content. Every operation except getServerInfo and login takes a string
 * token as its first argument, and login is the method that returns a string from credentials, so
 * the token links the calls of one client. Most entity groups follow the same create, update,
 * delete and find pattern. Most create methods return the DTO, while update and delete return
 * nothing. Lookups by id return a single DTO, and lookups by project, parent or owner return
 * arrays.
 */
using System;
using System.Collections.Generic;
using com.ralderia.codebeamer.persistence.dto;
using com.ralderia.codebeamer.persistence.dto.@base;
using com.ralderia.codebeamer.remoting.bean;

namespace com.ralderia.codebeamer.remoting
{
	public interface RemoteApi
	{
		ServerInfo getServerInfo();
		
		/// <summary>
		/// workingSetId is nullable, so a null id is accepted here; nothing is returned, and
		/// getSelectedWorkingSetProjects, which takes only the token, is the matching read call.
		/// </summary>
		void selectWorkingSet(System.String token, System.Nullable<int> workingSetId);
		
		/// <summary>
		/// The only method here that returns a generic List rather than an array.
		/// </summary>
		List<ProjectDto> getSelectedWorkingSetProjects(System.String token);
		
		/// <summary>
		/// Needs both the tracker id and the field id; the results are typed as the ReferableDto
		/// base, so callers check concrete types themselves.
		/// </summary>
		ReferableDto[] findPossibleReferenceFieldValues(System.String token, int trackerId, int fieldId);
		
		/// <summary>
		/// This pair takes byte[] data plus a checksum string; the sbyte[] overloads further down
		/// take no checksum. A byte[] argument has no conversion to sbyte[], so byte[] data always
		/// selects these.
		/// </summary>
		void uploadArtifact(System.String token, int artifactId, byte[] data, System.String comment, System.String commentFormat, System.String checksum);
		void uploadArtifactTemporary(System.String token, int artifactId, byte[] data, System.String checksum);
		/// <summary>
		/// Returns a string from credentials; login and getServerInfo are the only methods that
		/// take no token.
		/// </summary>
		System.String login(System.String username, System.String password);
		void logout(System.String token);
		UserDto getSessionUser(System.String token);
		System.String getSessionLastRequestId(System.String token);
		UserDto createUser(System.String token, UserDto user);
		void deleteUser(System.String token, int userId);
		void updateUser(System.String token, UserDto user);
		UserDto[] findAllUsers(System.String token);
		/// <summary>
		/// userId is nullable here, and findUsersByIds takes an array of the same nullable type, so
		/// single and batch lookups share one id type.
		/// </summary>
		UserDto findUserById(System.String token, System.Nullable<int> userId);
		UserDto[] findUsersByIds(System.String token, System.Nullable<int>[] userIds);
		UserDto[] findUsersByProject(System.String token, int projectId, bool includeLinkedRoles);
		ProjectDto createProject(System.String token, ProjectDto project);
		/// <summary>
		/// Same as createProject plus the id of a template project.
		/// </summary>
		ProjectDto createProjectFromTemplate(System.String token, ProjectDto project, int templateProjectId);
		/// <summary>
		/// Takes a nullable project id, while deleteUser takes a plain int.
		/// </summary>
		void deleteProject(System.String token, System.Nullable<int> projectId);
		void updateProject(System.String token, ProjectDto project);
		ProjectPreferencesDto getProjectPreferences(System.String token, int projectId);
		/// <summary>
		/// Takes no project id, unlike getProjectPreferences, so whatever identifies the target
		/// project has to travel inside the DTO.
		/// </summary>
		void setProjectPreferences(System.String token, ProjectPreferencesDto projectPreferences);
		ProjectDto[] findAllProjects(System.String token);
		ProjectDto findProjectById(System.String token, int projectId);
		ProjectDto findProjectByName(System.String token, System.String projectName);
		/// <summary>
		/// projectId is nullable while userId and roleId are not; removeUserFromRole and the role
		/// lookups use the same nullable project id.
		/// </summary>
		void addUserToRole(System.String token, int userId, System.Nullable<int> projectId, int roleId);
		void removeUserFromRole(System.String token, int userId, System.Nullable<int> projectId, int roleId);
		RoleDto[] findRolesByProject(System.String token, System.Nullable<int> projectId);
		RoleDto[] findRolesByProjectAndUser(System.String token, System.Nullable<int> projectId, int userId);
		ArtifactDto createArtifact(System.String token, ArtifactDto artifact);
		/// <summary>
		/// Merges createArtifact with an upload of the content and a comment with its format, in
		/// one call, without a checksum.
		/// </summary>
		ArtifactDto createAndUploadArtifact(System.String token, ArtifactDto artifact, byte[] data, System.String comment, System.String commentFormat);
		void deleteArtifact(System.String token, int artifactId);
		void updateArtifact(System.String token, ArtifactDto artifact);
		/// <summary>
		/// sbyte[] overload without a checksum, like the temporary upload below it.
		/// </summary>
		void uploadArtifact(System.String token, int artifactId, sbyte[] data, System.String comment, System.String commentFormat);
		void uploadArtifactTemporary(System.String token, int artifactId, sbyte[] data);
		/// <summary>
		/// Both downloads return raw bytes; the revision variant names the revision as a string.
		/// </summary>
		byte[] downloadArtifact(System.String token, int artifactId);
		byte[] downloadArtifactRevision(System.String token, int artifactId, System.String revision);
		/// <summary>
		/// projectId is nullable here, unlike most other project-scoped finders, which take a plain
		/// int.
		/// </summary>
		ArtifactDto[] findTopArtifactsByProject(System.String token, System.Nullable<int> projectId);
		ArtifactDto[] findArtifactsByParentArtifact(System.String token, int parentArtifactId);
		ArtifactDto findArtifactById(System.String token, int artifactId);
		ArtifactHistoryEntryDto[] findArtifactHistory(System.String token, int artifactId);
		void setArtifactLock(System.String token, int artifactId, bool @lock);
		ArtifactCommentDto createArtifactComment(System.String token, ArtifactCommentDto comment);
		void deleteArtifactComment(System.String token, int commentId);
		void updateArtifactComment(System.String token, ArtifactCommentDto comment);
		ArtifactCommentDto findArtifactCommentById(System.String token, int commentId);
		ArtifactCommentDto[] findArtifactCommentsByArtifactId(System.String token, int artifactId);
		TrackerDto createTracker(System.String token, TrackerDto tracker);
		TrackerDto createTrackerFromTemplate(System.String token, TrackerDto tracker, int templateTrackerId);
		void deleteTracker(System.String token, int trackerId);
		void updateTracker(System.String token, TrackerDto tracker);
		TrackerDto[] findAllTrackers(System.String token);
		TrackerDto findTrackerById(System.String token, int trackerId);
		TrackerDto[] findTrackersByProject(System.String token, int projectId);
		void updateTrackerLayout(System.String token, TrackerLayoutDto trackerLayout);
		TrackerLayoutDto findTrackerLayout(System.String token, int trackerId);
		/// <summary>
		/// Takes an untyped IList, so element types are not checked at compile time; the delete
		/// call needs only a tracker id, while the find call also needs a field id.
		/// </summary>
		void setTrackerChoiceOptions(System.String token, System.Collections.IList choiceOptions);
		void deleteTrackerChoiceOptions(System.String token, int trackerId);
		TrackerChoiceOptionDto[] findTrackerChoiceOptions(System.String token, int trackerId, int fieldId);
		TrackerStatsDto findStatsByTrackerId(System.String token, int trackerId);
		TrackerItemDto createTrackerItem(System.String token, TrackerItemDto item);
		void deleteTrackerItem(System.String token, int trackerItemId);
		void updateTrackerItem(System.String token, TrackerItemDto item);
		/// <summary>
		/// Same parameters as updateTrackerItem; the two differ only by name.
		/// </summary>
		void updateTrackerItemAsModified(System.String token, TrackerItemDto item);
		/// <summary>
		/// Like deleteTrackerItem, this takes only the item id.
		/// </summary>
		void removeTrackerItem(System.String token, int trackerItemId);
		TrackerItemDto[] findAllUserTrackerItems(System.String token);
		TrackerItemDto[] findTrackerItemsByTrackerId(System.String token, int trackerId);
		TrackerItemDto findTrackerItemById(System.String token, int trackerItemId);
		TrackerItemDto[] findTrackerItemsByTrackerIdAndUserId(System.String token, int trackerId, int userId);
		/// <summary>
		/// Single-entry form; the batch form below takes an array, and both return nothing, unlike
		/// most create methods.
		/// </summary>
		void createTrackerItemHistoryEntry(System.String token, TrackerItemHistoryEntryDto historyEntry);
		void createTrackerItemHistory(System.String token, TrackerItemHistoryEntryDto[] history);
		TrackerItemHistoryEntryDto[] findTrackerItemHistory(System.String token, int trackerItemId);
		UserTrackerItemStatsDto findUserTrackerItemStats(System.String token);
		/// <summary>
		/// Batch counterpart of findStatsByTrackerId, taking an int array of tracker ids and
		/// returning an array of stats.
		/// </summary>
		TrackerStatsDto[] findTrackerItemStatsByTrackers(System.String token, int[] trackerIds);
		TrackerItemCommentDto createTrackerItemComment(System.String token, TrackerItemCommentDto comment);
		void deleteTrackerItemComment(System.String token, int commentId);
		void updateTrackerItemComment(System.String token, TrackerItemCommentDto comment);
		TrackerItemCommentDto findTrackerItemCommentById(System.String token, int commentId);
		TrackerItemCommentDto[] findTrackerItemCommentsByTrackerItemId(System.String token, int trackerItemId);
		TrackerItemAttachmentDto createTrackerItemAttachment(System.String token, TrackerItemAttachmentDto attachment);
		void deleteTrackerItemAttachment(System.String token, int attachmentId);
		void updateTrackerItemAttachment(System.String token, TrackerItemAttachmentDto attachment);
		TrackerItemAttachmentDto findTrackerItemAttachmentById(System.String token, int attachmentId);
		TrackerItemAttachmentDto[] findTrackerItemAttachmentsByTrackerItemId(System.String token, int trackerItemId);
		AssociationDto createAssociation(System.String token, AssociationDto association);
		void deleteAssociation(System.String token, int associationId);
		void updateAssociation(System.String token, AssociationDto association);
		AssociationDto[] findAllAssociations(System.String token);
		AssociationDto findAssociationById(System.String token, int associationId);
		/// <summary>
		/// An entity is named by the pair of type id and entity id, so an id alone is not enough;
		/// bidirectional is passed as given.
		/// </summary>
		AssociationDto[] findAssociationsByEntity(System.String token, int entityTypeId, int entityId, bool bidirectional);
		BuildDto createBuild(System.String token, BuildDto build);
		void deleteBuild(System.String token, int buildId);
		void updateBuild(System.String token, BuildDto build);
		BuildDto[] findBuildsByProjectId(System.String token, int projectId);
		BuildDto findBuildById(System.String token, int buildId);
		/// <summary>
		/// startTime is a long, the only long parameter in this interface.
		/// </summary>
		BuildLogDto[] findBuildLogsByBuildId(System.String token, int buildId, long startTime);
		BuildStatsDto findBuildStatsByBuildId(System.String token, int buildId);
		BuildStatsDto findBuildStatsByProjectId(System.String token, int projectId);
		/// <summary>
		/// Runs a build by id and returns a single build log entry, whereas findBuildLogsByBuildId
		/// returns an array.
		/// </summary>
		BuildLogDto executeBuildById(System.String token, int buildId);
		SourceFileDto findSourceFileById(System.String token, int sourceFileId);
		SourceFileDto findSourceFileByProjectAndPath(System.String token, int projectId, System.String path);
		SourceFileDto[] findSourceFilesByProject(System.String token, int projectId);
		SourceFileDto[] findSourceFilesByProjectsAndFileNamePattern(System.String token, int[] projectIds, System.String likePattern);
		ScmChangeSetDto[] findCommitsByTrackerItem(System.String token, int trackerItemId);
		/// <summary>
		/// Batch form of findCommitsByTrackerItem, taking an int array of item ids.
		/// </summary>
		ScmChangeSetDto[] findCommitsByTrackerItems(System.String token, int[] trackerItemIds);
		ForumDto createForum(System.String token, ForumDto forum);
		ForumDto createForumFromTemplate(System.String token, ForumDto forum, int templateForumId);
		void deleteForum(System.String token, int forumId);
		ForumDto findForumById(System.String token, int forumId);
		ForumDto[] findForumsByProject(System.String token, int projectId);
		ForumStatsDto findStatsByForumId(System.String token, int forumId);
		ForumPostDto createForumPost(System.String token, ForumPostDto post);
		void deleteForumPost(System.String token, int forumPostId);
		void updateForumPost(System.String token, ForumPostDto post);
		ForumPostDto findForumPostById(System.String token, int forumPostId);
		ForumPostDto[] findForumPostsByForum(System.String token, int forumId, int maxCount);
		ArtifactDto[] findReportsByProject(System.String token, int projectId);
		/// <summary>
		/// Returns a jagged array, an array of TrackerItemDto arrays, rather than a flat list.
		/// </summary>
		TrackerItemDto[][] executeReport(System.String token, int reportId);
		/// <summary>
		/// format is an int code and both separators are strings; the export comes back as raw
		/// bytes, as artifact downloads do.
		/// </summary>
		byte[] executeAndDownloadReport(System.String token, int reportId, int format, bool exportComments, bool exportDescriptions, System.String recordSeparator, System.String fieldSeparator);
		/// <summary>
		/// The two overloads differ only by the trailing rewriteLinks flag; uploadWikiPage repeats
		/// the same pattern.
		/// </summary>
		WikiPageDto createWikiPage(System.String token, WikiPageDto wikiPage, System.String content, System.String comment, System.String commentFormat);
		WikiPageDto createWikiPage(System.String token, WikiPageDto wikiPage, System.String content, System.String comment, System.String commentFormat, bool rewriteLinks);
		void updateWikiPage(System.String token, WikiPageDto wikiPage);
		void deleteWikiPage(System.String token, int wikiPageId);
		void uploadWikiPage(System.String token, int wikiPageId, System.String content, System.String comment, System.String commentFormat);
		void uploadWikiPage(System.String token, int wikiPageId, System.String content, System.String comment, System.String commentFormat, bool rewriteLinks);
		/// <summary>
		/// Returns the page content as a string, while artifact downloads return bytes; render is a
		/// flag passed through as given.
		/// </summary>
		System.String downloadWikiPage(System.String token, int wikiPageId, bool render);
		WikiPageDto findWikiPageById(System.String token, int wikiPageId);
		WikiPageDto findWikiPageByProjectAndName(System.String token, int projectId, System.String name);
		WikiPageDto[] findTopWikiPagesByProject(System.String token, int projectId);
		WikiPageDto[] findWikiPagesByParentWikiPage(System.String token, int parentWikiPageId);
		/// <summary>
		/// Wiki history uses ArtifactHistoryEntryDto, the same entry type that findArtifactHistory
		/// returns.
		/// </summary>
		ArtifactHistoryEntryDto[] findWikiPageHistory(System.String token, int wikiPageId);
		/// <summary>
		/// Takes markup text directly instead of a page id.
		/// </summary>
		System.String renderContent(System.String token, System.String wikiMarkupText);
		WikiPageCommentDto createWikiPageComment(System.String token, WikiPageCommentDto comment);
		void deleteWikiPageComment(System.String token, int commentId);
		void updateWikiPageComment(System.String token, WikiPageCommentDto comment);
		WikiPageCommentDto findWikiPageCommentById(System.String token, int commentId);
		WikiPageCommentDto[] findWikiPageCommentsByWikiPageId(System.String token, int wikiPageId);
		LabelDto createLabel(System.String token, LabelDto label);
		void updateLabel(System.String token, LabelDto label);
		void deleteLabel(System.String token, int labelId);
		LabelDto[] findAllPublicLabels(System.String token);
		LabelDto[] findAllPrivateLabels(System.String token);
		LabelDto findLabelById(System.String token, int labelId);
		/// <summary>
		/// Takes a whole label array for one entity, which is named by type id and entity id as in
		/// findLabelsByEntity.
		/// </summary>
		void setEntityLabels(System.String token, int entityTypeId, int entityId, LabelDto[] labels);
		EntityLabelDto[] findLabelsByEntity(System.String token, int entityTypeId, int entityId);
		EntityLabelDto[] findEntititesByLabel(System.String token, int labelId);
		/// <summary>
		/// Source-side lookup; the target-side lookup below also works by type id plus id, and both
		/// return EntityReferenceDto arrays.
		/// </summary>
		EntityReferenceDto[] findEntityReferencesBySource(System.String token, int fromTypeId, int fromId);
		EntityReferenceDto[] findEntityReferencesByTarget(System.String token, int toTypeId, int toId);
		/// <summary>
		/// Project membership travels as a separate int array rather than inside the DTO, in both
		/// create and update.
		/// </summary>
		WorkingSetDto createWorkingSet(System.String token, WorkingSetDto workingSet, int[] projectIds);
		void updateWorkingSet(System.String token, WorkingSetDto workingSet, int[] projectIds);
		void deleteWorkingSet(System.String token, int workingSetId);
		WorkingSetDto[] findAllWorkingSets(System.String token);
		WorkingSetDto findWorkingSetById(System.String token, int workingSetId);
		ProjectDto[] findProjectsByWorkingSet(System.String token, int workingSetId);
		/// <summary>
		/// Load and save pairs for forum posts, artifact comments and attachments, each moving
		/// content as a BinaryStreamDto and keyed by the owner's id.
		/// </summary>
		BinaryStreamDto loadForumPostBlob(System.String token, int forumPostId);
		void saveForumPostBlob(System.String token, int forumPostId, BinaryStreamDto binaryStreamDto);
		BinaryStreamDto loadArtifactCommentBlob(System.String token, int abstractCommentDtoId);
		void saveArtifactCommentBlob(System.String token, int abstractCommentDtoId, BinaryStreamDto binaryStreamDto);
		BinaryStreamDto loadTrackerItemAttachmentBlob(System.String token, int trackerItemAttachmentDtoId);
		void saveTrackerItemAttachmentBlob(System.String token, int trackerItemAttachmentDtoId, BinaryStreamDto binaryStreamDto);
	}
}
