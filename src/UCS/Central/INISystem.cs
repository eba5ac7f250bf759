using System;
using System.IO;
using lorrevia.com.Bridge.Common;

namespace lorrevia.com.UCS.Central
{
    /// <summary>
    /// The system settings, in INISystem.ini beside the program.
    /// </summary>
    public static class INISystem
    {
        /// <summary>
        /// The settings file.
        /// </summary>
        private static INIFile INIFile
        {
            get { return INIFile.Open(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "INISystem.ini")); }
        }

        /// <summary>
        /// The UCS root folder, under which the UCS settings lie.
        /// </summary>
        public static string UCSRootFolderPath
        {
            get { return INIFile.Read("System", "UCSRootFolderPath"); }
            set { INIFile.Write("System", "UCSRootFolderPath", value); }
        }

        /// <summary>
        /// The pool folder under the root folder, one subfolder an owner; made when missing.
        /// </summary>
        public static string PoolFolderPath
        {
            get { return Directory.CreateDirectory(Path.Combine(UCSRootFolderPath, "Pool")).FullName; }
        }

        /// <summary>
        /// Whether the UCS root folder is set and exists.
        /// </summary>
        public static bool CheckExistsUCSRootFolder()
        {
            return UCSRootFolderPath.Length != 0 && Directory.Exists(UCSRootFolderPath);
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
