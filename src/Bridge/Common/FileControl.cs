using System.IO;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// File and folder operations.
    /// </summary>
    public static class FileControl
    {
        /// <summary>
        /// Deletes a folder with all it holds, when it exists.
        /// </summary>
        public static void DeleteFolder(DirectoryInfo inDirectoryInfo)
        {
            if (inDirectoryInfo.Exists)
                inDirectoryInfo.Delete(true);
        }
    }
}
