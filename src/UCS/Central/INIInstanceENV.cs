using System.IO;

namespace lorrevia.com.UCS.Central
{
    /// <summary>
    /// The instance settings of this machine's node, INIInstanceENV.ini under the root folder.
    /// </summary>
    public static class INIInstanceENV
    {
        /// <summary>
        /// Removes the file.
        /// </summary>
        public static void Delete()
        {
            File.Delete(Path.Combine(INISystem.UCSRootFolderPath, "INIInstanceENV.ini"));
        }
    }
}
