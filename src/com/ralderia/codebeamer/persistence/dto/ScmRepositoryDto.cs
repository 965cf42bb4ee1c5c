using System;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto
{
    /// <summary>
    /// SCM repository connection details
    /// </summary>
    [Serializable]
    public class ScmRepositoryDto: BaseDto
    {
        public const string SYNC_CHECKOUT_UPDATE = "checkout_once_update_later";
        public const string SYNC_CHECKOUT = "checkout";
        public const string SYNC_UPDATE = "update";

        /// <summary>
        /// URLs with this prefix are treated as local repositories by LocalManagedRepository.
        /// </summary>
        public const string FILE_PREFIX = "file://";

        private string host;
        private string user;
        private string password;
        private int? port;
        private string protocol;
        private string repositoryURL;
        private string tag;
        private string synchronizationMethod;
        private string sourcePackage;
        private bool commitNeedsRole = false;
        private bool commitOnlyWithTaskId = false;
        private bool incrementalHistoryImport = false;
        
        /// <summary>
        /// If true, user, who wants to commit changesets, needs to own the Committer role
        /// in the given project, otherwise commits will be rejected.
        /// </summary>
        public virtual bool CommitNeedsRole {
            get { return commitNeedsRole; }
            set { commitNeedsRole = value; }
        }
        
        /// <summary>
        /// If true, SCM changesets, which would be imported into this repository, needs to
        /// contain some references to ALM items, else the items will be rejected.
        /// </summary>
        public virtual bool CommitOnlyWithTaskId {
            get { return commitOnlyWithTaskId; }
            set { commitOnlyWithTaskId = value; }
        }
        
        /// <summary>
        /// If true, SCM changeset history will be imported from one given changeset, since
        /// the previous import or cb serverstart. NOTE: this can speed up the history import
        /// and reduce server load, but it may also reduce the quality of the import data, because
        /// some of the changesets maybe will not be imported into cb!
        /// </summary>
        public virtual bool IncrementalHistoryImport {
            get { return incrementalHistoryImport; }
            set { incrementalHistoryImport = value; }
        }
        
        /// <summary>
        /// Host or file
        /// </summary>
        public virtual string Host
        {
            get { return host; }
            set { host = value; }
        }

        /// <summary>
        /// The user need to be set when the logon for accessing the repository is required
        /// </summary>
        public virtual string User
        {
            get { return user; }
            set { user = value; }
        }

        /// <summary>
        /// The password need to be set when the logon for accessing the repository is required
        /// </summary>
        public virtual string Password {
            get { return password; }
            set { password = value; }
        }
        
        /// <summary>
        /// The port
        /// </summary>
        public virtual int? Port
        {
            get { return port; }
            set { port = value; }
        }

        /// <summary>
        /// The protocol - different repositories (SVN, CVS, GIT, HG etc.) support different protocols depending on their support
        /// </summary>
        public virtual string Protocol
        {
            get { return protocol; }
            set { protocol = value; }
        }

        /// <summary>
        /// The relative path e.g. "/project/svn/trunk" for http://<host name>:<port>/<part 1>/<part 2>...
        /// </summary>
        public virtual string RepositoryURL
        {
            get { return repositoryURL; }
            set { repositoryURL = value; }
        }

        /// <summary>
        /// The tag/branch to use
        /// </summary>
        public virtual string Tag
        {
            get { return tag; }
            set { tag = value; }
        }

        /// <summary>
        /// The syncronization method to use (see the SYNC_* constants) - meaningful
        /// only in case of 'file://' repositories
        /// </summary>
        public virtual string SynchronizationMethod
        {
            get { return synchronizationMethod; }
            set { synchronizationMethod = value; }
        }

        /// <summary>
        /// The path to the 'source_root' in the repository - if maybe a special 'library'
        /// folder shouldn't be indexed, e.g. /trunk/src or any other relative repository url
        /// </summary>
        public virtual string SourcePackage
        {
            get { return sourcePackage; }
            set { sourcePackage = value; }
        }

        /// <summary>
        /// Is the repository managed locally by cB or is it on a remote host
        /// </summary>
        public virtual bool LocalManagedRepository
        {
            get
            {
                bool retval = false;
                if (repositoryURL != null && repositoryURL.StartsWith(FILE_PREFIX))
                {
                    System.IO.FileInfo repositoryDir = Utils.getRepositoryDir();
                    if (repositoryDir != null)
                    {
                        // Separators are normalized to '/', and a trailing '/' is added so that a
                        // sibling directory sharing a name prefix does not match.
                        string defRepoDir = repositoryDir.FullName.Replace('\\', '/') + '/';
                        string realRepoDir = repositoryURL.Substring(System.IO.Path.DirectorySeparatorChar == '\\' ? FILE_PREFIX.Length+1 : FILE_PREFIX.Length);
                        retval = realRepoDir.StartsWith(defRepoDir);
                    }
                }

                return retval;
            }
        }

        /// <summary>
        /// Returns the repository URL, which may be null.
        /// </summary>
        public override string ToString()
        {
            return repositoryURL;
        }
        
    }
}
