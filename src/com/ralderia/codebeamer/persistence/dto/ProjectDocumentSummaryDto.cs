using System;
using com.ralderia.codebeamer.persistence.dto.@base;

namespace com.ralderia.codebeamer.persistence.dto {

    /// <summary>
    /// Information related to a project document.
    /// </summary>
    [Serializable]
    public class ProjectDocumentSummaryDto : NamedDto {

        /// <summary>
        /// The counters are nullable, so a missing count stays null instead of zero.
        /// </summary>
        private String mountPoint;

        private Int32? existingFiles;
        private Int32? deletedFiles;
        private Int32? existingDirs;
        private Int32? deletedDirs;

        /// <summary>
        /// Mount point of the document in the current project
        /// </summary>
        public virtual String MountPoint {
            get {
                return mountPoint;
            }
            set {
                mountPoint = value;
            }
        }

        /// <summary>
        /// number of files in the latest revision
        /// </summary>
        public virtual Int32? ExistingFiles {
            get {
                return existingFiles;
            }
            set {
                existingFiles = value;
            }
        }

        /// <summary>
        /// number of deleted files in the latest revision
        /// </summary>
        public virtual Int32? DeletedFiles {
            get {
                return deletedFiles;
            }
            set {
                deletedFiles = value;
            }
        }

        /// <summary>
        /// number of folders in the latest revision
        /// </summary>
        public virtual Int32? ExistingDirs {
            get {
                return existingDirs;
            }
            set {
                existingDirs = value;
            }
        }

        /// <summary>
        /// notice: is currently always 0   number of deleted folders in the latest revision
        /// </summary>
        public virtual Int32? DeletedDirs {
            // The server currently always sends 0 here.
            get {
                return deletedDirs;
            }
            set {
                deletedDirs = value;
            }
        }
    }
}
