using System.IO;
using lorrevia.com.Bridge.Common;
using lorrevia.com.UCS.Central;

namespace lorrevia.com.UCS.WebGateClient
{
    /// <summary>
    /// The memory watch settings, INIMemoryWatch.ini under the root folder.
    /// </summary>
    public static class INIMemoryWatch
    {
        /// <summary>
        /// The settings file, one in the program.
        /// </summary>
        private static INIFile INIFile
        {
            get { return INIFile.Open(Path.Combine(INISystem.UCSRootFolderPath, "INIMemoryWatch.ini")); }
        }

        /// <summary>
        /// Whether the virtual and the physical memory use are watched.
        /// </summary>
        public static bool WatchVirtual
        {
            get { return INIFile.ReadBool("MemoryWatch", "WatchVirtual"); }
            set { INIFile.WriteBool("MemoryWatch", "WatchVirtual", value); }
        }

        public static bool WatchPhysical
        {
            get { return INIFile.ReadBool("MemoryWatch", "WatchPhysical"); }
            set { INIFile.WriteBool("MemoryWatch", "WatchPhysical", value); }
        }

        /// <summary>
        /// Saves the settings.
        /// </summary>
        public static void Save()
        {
            INIFile.Save();
        }
    }
}
