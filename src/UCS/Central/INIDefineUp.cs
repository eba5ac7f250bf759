using System.IO;

namespace lorrevia.com.UCS.Central
{
    /// <summary>
    /// The watch definitions of this machine's node, INIDefineUp.ini under the root folder.
    /// </summary>
    public static class INIDefineUp
    {
        /// <summary>
        /// Removes the file.
        /// </summary>
        public static void Delete()
        {
            File.Delete(Path.Combine(INISystem.UCSRootFolderPath, "INIDefineUp.ini"));
        }
    }
}
