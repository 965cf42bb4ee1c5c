using System;

namespace com.ralderia.codebeamer.remoting.bean {
    /// <summary>
	///  Provides information about the server should be displayed
	///  to users and administrator of the CB.
	/// </summary>
    [Serializable]
	public class ServerInfo {

        /// <summary>
        /// All fields are plain strings as sent by the server; none is parsed or checked here.
        /// </summary>
        private String majorVersion;
        private String minorVersion;
        private String buildDate;
        private String os;
        private String javaVersion;

	    /// <summary>
	    /// Default constructor.
	    /// </summary>
		public ServerInfo() {
        }

		/// <summary>
		/// Constructor initialize all fields.
		/// </summary>
		/// <param name="majorVersion">the product major version</param>
		/// <param name="minorVersion">the product minor version</param>
		/// <param name="buildDate">the build date of this server instance, e.g. 2006-02-03</param>
		/// <param name="os">the operating system (family) this server environment is currently running</param>
		/// <param name="javaVersion">the Java version of the servler container/JVM</param>
		public ServerInfo(String majorVersion, String minorVersion, String buildDate, String os,
		        String javaVersion) {
            // Every value is stored as given, nulls included.
            this.majorVersion = majorVersion;
            this.minorVersion = minorVersion;
            this.buildDate = buildDate;
            this.os = os;
            this.javaVersion = javaVersion;
		}

        /// <summary>
        /// the product major version
        /// </summary>
        /// <returns></returns>
        public virtual String getMajorVersion() {
		    return majorVersion;
		}

        /// <summary>
        /// the product minor version
        /// </summary>
        /// <returns></returns>
        public virtual String getMinorVersion() {
		    return minorVersion;
		}

        /// <summary>
        /// the build date of this server instance, e.g. 2006-02-03
        /// </summary>
        /// <returns></returns>
        public virtual String getBuildDate() {
		    return buildDate;
		}

        /// <summary>
        /// the operating system (family) this server environment is currently running
        /// </summary>
        /// <returns></returns>
        public virtual String getOs() {
		    return os;
		}

        /// <summary>
        /// the Java version of the servler container/JVM
        /// </summary>
        /// <returns></returns>
        public virtual String getJavaVersion() {
		    return javaVersion;
		}

		public override String ToString() {
			// Null fields print as empty text after the equals sign.
			return "ServerInfo[majorVersion=" + majorVersion + ", minorVersion=" + minorVersion + ", buildDate=" + buildDate + ", os=" + os
					+ ", javaVersion=" + javaVersion + "]";
		}

	}
}
