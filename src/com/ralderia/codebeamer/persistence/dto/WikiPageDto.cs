namespace com.ralderia.codebeamer.persistence.dto {

using System;
using com.ralderia.codebeamer.persistence.dto.@base;
using org.apache.commons.lang;
using com.ralderia.codebeamer.remoting;

/**
 * Class Wiki
 */
[System.Serializable]
    public class WikiPageDto : ArtifactDto {

        /** named interwiki-link for web-link */
        public const string INTERWIKI_LINK_TYPE = "WIKIPAGE";

        /**
         * Parent of wiki page
         */
        public virtual WikiPageDto ParentPage{
            // Returns null when the parent is not a wiki page, for example a different artifact
            // type.
            get {
                ArtifactDto parent = Parent;
                return parent is WikiPageDto ? (WikiPageDto)parent : null;
            }
            set {
                Parent =  value;
            }
        }

        /// <summary>
        /// Project, user, navigation bar and tracker home pages can never be deleted, even if the
        /// base type allows it.
        /// </summary>
        public override bool CanDelete {
            get{
                return base.CanDelete && ! ProjectHomePage && ! UserHomePage && ! ProjectNavigationBarPage && ! TrackerHomePage;
            }
        }

        /**
         * Is this a project page?
         */
        public virtual bool ProjectPage{
            get {
                return isA(ArtifactType.PROJECT_WIKIPAGE);
            }
        }

        /**
         * Is this a project home page?
         */
        public virtual bool ProjectHomePage{
            get {
                // A home page is a project page whose id equals the project's configured wiki home
                // page id.
                return ProjectPage && getProject() != null && getProject().WikiHomepageId.HasValue && getProject().WikiHomepageId.Equals(getId());
            }
        }

        public virtual bool ProjectNavigationBarPage{
            get {
                return isA(ArtifactType.PROJECT_NAVIGATIONBAR_WIKIPAGE);
            }
        }

        public virtual bool TrackerPage{
            get {
                return isA(ArtifactType.TRACKER_WIKIPAGE);
            }
        }

        public virtual bool TrackerHomePage{
            get {
                // A tracker home page must be a tracker page and be set as the project's tracker
                // home page.
                return TrackerPage && getProject() != null && getProject().TrackerHomepageId.HasValue && getProject().TrackerHomepageId.Equals(getId());
            }
        }

        /**
         * Is this a user page?
         */
        public virtual bool UserPage{
            get {
                return isA(ArtifactType.USER_WIKIPAGE);
            }
        }

        /*
         * Is this a home page of a given user?
         */
        public virtual bool UserHomePage{
            get {
                // A user page is a home page only when its owner points to it as their wiki home
                // page.
                return UserPage && Owner != null && Owner.WikiHomepageId.HasValue && Owner.WikiHomepageId.Equals(getId());
            }
        }

        /// <summary>
        /// Project pages support approval even when the base type does not.
        /// </summary>
        public override bool ApprovalSupported{
            get {
                return
                base.ApprovalSupported || ProjectPage;
            }
        }

        public override string UrlLink{
          get {
            return "/wiki/" + getId();
          }
        }

        public override string InterwikiLink{
            get {
                return "[" + INTERWIKI_LINK_TYPE + ":" + getId() + "]";
            }
        }

        public override string IconUrl{
            get {
                return "/images/entity/wikipage.gif";
            }
        }

        public WikiPageDto(){}

        /// <summary>
        /// Creates a page of the given type inside a project.
        /// </summary>
        public WikiPageDto(ProjectDto project, int type){
            setProject(project);
            TypeId = Integer.valueOf(type);
         }

        /**
         * Returns the url link for the referable object's version, which could be different from HEAD (the
         * current version).
         *
         * @param version version of the referable.
         * @return url link to the specific version or to the HEAD if the supplied version = "HEAD".
         */
        public override string getUrlLinkVersioned(string version){
            // Any value other than HEAD links to that revision; a null version links to HEAD.
            if (version != null && !version.Equals(ReferableDto_Fields.HEAD_VERSION)){
                return "/proj/wiki/displayWikiPageRevision.spr?doc_id=" + getId() + "&revision=" + version;
            } else {
                return UrlLink;
            }
        }

        /**
         * Is the sent entity is instance of <tt>WikiPageDto<tt>?
         *
         * @param artifact the sent artifact
         * @return true if instance of wikipage
         */
        public static bool isWikiPage(ArtifactDto artifact){
            // Null-safe check of an artifact's kind.
            return artifact != null && artifact.isWikiPage();
        }

}

}
