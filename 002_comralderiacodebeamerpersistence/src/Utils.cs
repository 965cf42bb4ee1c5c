using System.IO;

namespace com.ralderia.codebeamer.persistence.dto
{
    /// <summary>
    /// Always returns a FileInfo built from an empty path.
    /// </summary>
    public class Utils
    {
        public static FileInfo getRepositoryDir(){ return new FileInfo(string.Empty); }
    }
}
