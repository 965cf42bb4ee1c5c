/*
 * Permission records plus the string keys for the known permissions. Several constant names share
 * one string value, and some names differ from their values, so code that matches permissions must
 * compare the strings themselves. Instances add a group type id, details text and an in-use flag
 * on top of the describable base. They sort by description among permissions, and they compare
 * equal and hash by id.
 */
using System;

namespace com.ralderia.codebeamer.persistence.dto {
    /// <summary>
    /// DTO Object representing a Permission
    /// </summary>
    [Serializable]
    public class PermissionDto : com.ralderia.codebeamer.persistence.dto.@base.DescribeableDto {

        /// <summary>
        /// Lower-case key; ANY_ID further down is linked to it by name only, and nothing in this
        /// class ties the two together.
        /// </summary>
        public const string ANY = "any";

        // System permissions //  System permissions the user is allowed to
        public const string SYSTEM_ADMIN = "system_admin";
        /// <summary>
        /// Each system key is its constant name in lower case, and the rest of this group follows
        /// the same pattern.
        /// </summary>
        public const string SYSTEM_PROJECT_CREATE = "system_project_create";
        public const string SYSTEM_LOG_VIEW = "system_log_view";
        public const string SYSTEM_CONFIG_VIEW = "system_config_view";
        public const string SYSTEM_PORTAL_MESSAGE_ADD = "system_portal_message_add";

        // Wiki //  Wiki permissions
        public const string WIKI_EDIT_OWN_PAGE = "wiki_edit_own_page";

        /// <summary>
        /// Account permissions
        /// </summary>
        /// <summary>
        /// Account admin permission
        /// </summary>
        public const string ACCOUNT_ADMIN = "account_admin";
        /// <summary>
        /// own profile edit
        /// </summary>
        public const string ACCOUNT_ADMIN_OWN = "account_admin_own";
        /// <summary>
        /// account search
        /// </summary>
        public const string ACCOUNT_SEARCH = "account_search";

        /// <summary>
        /// account profile visible for all visible
        /// </summary>
        public const string ACCOUNT_ADDRESS_VIEW = "account_address_view";

        /// <summary>
        /// account profile visible for all (visible for all)
        /// </summary>
        public const string ACCOUNT_COMPANY_VIEW = "account_company_view";

        /// <summary>
        /// account profile visible for all visible
        /// </summary>
        public const string ACCOUNT_PHONE_VIEW = "account_phone_view";

        /// <summary>
        /// account profile visible for all visible
        /// </summary>
        public const string ACCOUNT_EMAIL_VIEW = "account_email_view";

        /// <summary>
        /// account profile visible for all (visible for all)
        /// </summary>
        public const string ACCOUNT_SKILLS_VIEW = "account_skills_view";

        /// <summary>
        /// Role permissions.
        /// </summary>

        public const string ACCOUNT_ROLE_ADMIN = "account_role_admin";
        public const string ACCOUNT_ROLE_EDIT = "account_role_edit";

        public const string ACCOUNT_ROLE_GRANT = "account_role_grant";
        public const string ACCOUNT_ROLE_REQUEST = "account_role_request";
        public const string ACCOUNT_ROLE_VIEW = "account_role_view";

        public const string LABEL_PUBLIC_ADMIN = "label_public_admin";
        public const string LABEL_PUBLIC_CREATE = "label_public_create";

        public const string MEMBER_ROLE_ADMIN = "member_role_admin";
        public const string MEMBER_ROLE_VIEW = "member_role_view";

        public const string PROJECT_ADMIN = "project_admin";

        public const string MEMBERS_ADMIN = "members_admin";
        /// <summary>
        /// The constant name carries a PERMISSION_ prefix, but its value is members_view, in the
        /// same shape as the MEMBERS_ADMIN key.
        /// </summary>
        public const string PERMISSION_MEMBERS_VIEW = "members_view";

        /// <summary>
        /// The name says WIKI_VIEW but the key is wiki_space_view, so matching on the name's text
        /// would miss it.
        /// </summary>
        public const string WIKI_VIEW = "wiki_space_view";

        public const string BUILD_ADMIN = "build_admin";
        public const string BUILD_VIEW = "build_view";

        public const string CMDB_ADMIN = "cmdb_admin";
        public const string CMDB_VIEW = "cmdb_view";

        public const string TRACKER_ADMIN = "tracker_admin";
        public const string TRACKER_VIEW = "tracker_view";
        public const string TRACKER_SUBSCRIBE = "tracker_subscribe";
        public const string TRACKER_SUBSCRIBE_OTHERS = "tracker_subscribe_others";

        public const string ISSUE_MASS_EDIT = "issue_mass_edit";

        /// <summary>
        /// Issue keys come in pairs such as edit with edit_not_own, or view with view_not_own. Each
        /// is a separate string, and nothing in this class ties one key to the other.
        /// </summary>
        public const string ISSUE_ADD = "issue_add";
        public const string ISSUE_ATTACHMENT_ADD = "issue_attachment_add";
        public const string ISSUE_ATTACHMENT_EDIT = "issue_attachment_edit";
        public const string ISSUE_ATTACHMENT_EDIT_OWN = "issue_attachment_edit_own";
        public const string ISSUE_ATTACHMENT_VIEW = "issue_attachment_view";
        public const string ISSUE_COMMENT_ADD = "issue_comment_add";
        public const string ISSUE_COMMENT_EDIT = "issue_comment_edit";
        public const string ISSUE_COMMENT_EDIT_OWN = "issue_comment_edit_own";
        public const string ISSUE_COMMENT_VIEW = "issue_comment_view";
        public const string ISSUE_CLOSE = "issue_close";
        public const string ISSUE_DELETE = "issue_delete";
        public const string ISSUE_EDIT = "issue_edit";
        public const string ISSUE_EDIT_NOT_OWN = "issue_edit_not_own";
        public const string ISSUE_SUBSCRIBE = "issue_subscribe";
        public const string ISSUE_SUBSCRIBE_OTHERS = "issue_subscribe_others";
        public const string ISSUE_HISTORY_VIEW = "issue_history_view";
        public const string ISSUE_VIEW = "issue_view";
        public const string ISSUE_VIEW_NOT_OWN = "issue_view_not_own";

        public const string FORUM_ADMIN = "forum_admin";
        public const string FORUM_VIEW = "forum_view";
        public const string FORUM_SUBSCRIBE = "forum_subscribe";
        public const string FORUM_SUBSCRIBE_OTHERS = "forum_subscribe_others";
        /// <summary>
        /// Forum post keys reuse the message_ prefix: FORUM_POST_DELETE, FORUM_POST_EDIT and
        /// FORUM_POST_EDIT_NOT_OWN equal MESSAGE_DELETE, MESSAGE_EDIT and MESSAGE_EDIT_NOT_OWN
        /// below, so either name matches the same permission.
        /// </summary>
        public const string FORUM_POST_ADD = "message_add";
        public const string FORUM_POST_DELETE = "message_delete";
        public const string FORUM_POST_EDIT = "message_edit";
        public const string FORUM_POST_EDIT_NOT_OWN = "message_edit_not_own";

        /// <summary>
        /// Same values as the forum post keys above; only MESSAGE_VIEW and MESSAGE_VIEW_NOT_OWN
        /// have no forum-post twin.
        /// </summary>
        public const string MESSAGE_DELETE = "message_delete";
        public const string MESSAGE_EDIT = "message_edit";
        public const string MESSAGE_EDIT_NOT_OWN = "message_edit_not_own";
        public const string MESSAGE_VIEW = "message_view";
        public const string MESSAGE_VIEW_NOT_OWN = "message_view_not_own";

        public const string SCM_COMMIT = "scm_commit";
        public const string SCM_VIEW = "scm_view";
        public const string SOURCE_VIEW = "source_view";

        public const string DOCUMENT_VIEW = "document_view";
        public const string DOCUMENT_VIEW_HISTORY = "document_view_history";
        public const string DOCUMENT_ADD = "document_add";
        public const string DOCUMENT_ADD_GLOBAL = "document_add_global";
        public const string DOCUMENT_EDIT = "document_edit";
        public const string DOCUMENT_OPEN = "document_open";
        public const string DOCUMENT_SUBSCRIBE = "document_subscribe";
        public const string DOCUMENT_SUBSCRIBE_OTHERS = "document_subscribe_others";
        public const string DOCUMENT_SUBSCRIBERS_VIEW = "document_subscribers_view";

        /// <summary>
        /// Nullable, so an unset group type stays null rather than 0.
        /// </summary>
        private Int32? groupTypeId;
        private string details;
        /// <summary>
        /// False by default; only the setter and the copy constructor change it.
        /// </summary>
        private bool inUse;

        /// <summary>
        /// Brief description of the permission.
        /// </summary>
        public virtual String Details {
            get {
                return details;
            }
            set {
                this.details = value;
            }
        }

        /// <summary>
        /// True if this permission is used by some group (user has this permission only through inheritance from an assigned group)
        /// </summary>
        public virtual bool InUse {
            get {
                return inUse;
            }
            set {
                this.inUse = value;
            }
        }

        /// <summary>
        /// Type of the contents of the table.
        /// </summary>
        public virtual Nullable<Int32> GroupTypeId {
            get {
                return groupTypeId;
            }
            set {
                this.groupTypeId = value;
            }
        }

        /// <summary>
        /// Declared static readonly because a C# const cannot have a Nullable type; it always holds
        /// -1 and is never null.
        /// </summary>
        public static readonly Nullable<Int32> ANY_ID = new Nullable<Int32>(-1);

        public PermissionDto() : base() {
        }
        
        /// <summary>
        /// Chains to the two-argument form with a null name, which passes id and name to the base
        /// and null for its other two arguments.
        /// </summary>
        public PermissionDto(Nullable<Int32> id) : this(id, null) {
        }

        public PermissionDto(Nullable<Int32> id, string name) : base(id, name, null, null) {
        }

        /// <summary>
        /// The base copies its part first, then the three fields are read through their getters.
        /// For a null source the check skips that copy, leaving groupTypeId and details null and
        /// inUse false.
        /// </summary>
        public PermissionDto(PermissionDto permission) : base(permission) {
            if (permission != null) {
                this.groupTypeId = permission.GroupTypeId;
                this.details = permission.Details;
                this.inUse = permission.InUse;
            }
        }

        /*
         * Other methods.
         */
        public override bool Equals(object obj) {
            // The same-reference check runs before the type test, so x.Equals(x) is true even when
            // x has no id.
            if (this == obj) {
                return true;
            } else if (!(obj is PermissionDto)) {
                // Null and non-permission objects are unequal, because the is test fails for both.
                return false;
            }
            // The identity decision is handed to the shared static helper on IdentifiableDto,
            // while GetHashCode below hashes only the id.
            return @base.IdentifiableDto.equals(this, (PermissionDto) obj);
        }

        public override int CompareTo(object obj) {
            // Two permissions order by their descriptions; any other object falls back to the base
            // ordering.
            if (obj is PermissionDto) {
                return compareByDescription(this, (PermissionDto) obj);
            } else {
                return base.CompareTo(obj);
            }
        }

        public override int GetHashCode() {
            // Hashes the id when present: an id of 5 hashes to 5, because a Nullable hashes its
            // value and an int hashes to itself. Every permission without an id hashes to 0.
            return (getId().HasValue) ? getId().GetHashCode() : 0;
        }
    }
}
