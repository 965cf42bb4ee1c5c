using System;
using System.IO;

namespace com.ralderia.codebeamer.persistence.dto
{
    /// <summary>
    /// The root directory of the locally managed repositories, from the SCM_REPOSITORY_DIR
    /// environment variable; null when it is not set.
    /// </summary>
    public class Utils
    {
        public static FileInfo getRepositoryDir(){ string dir = Environment.GetEnvironmentVariable("SCM_REPOSITORY_DIR"); return string.IsNullOrEmpty(dir) ? null : new FileInfo(Path.TrimEndingDirectorySeparator(dir)); }
    }
}
