using System.IO;
using lorrevia.com.Bridge.Common;
using lorrevia.com.UCS.Central;

namespace lorrevia.com.UCS.Watch
{
    /// <summary>
    /// The event log watch settings, INIWatchSRV_EventLog.ini under the root folder.
    /// </summary>
    public static class INIWatchSRV_EventLog
    {
        /// <summary>
        /// The settings file, one in the program.
        /// </summary>
        private static INIFile INIFile
        {
            get { return INIFile.Open(Path.Combine(INISystem.UCSRootFolderPath, "INIWatchSRV_EventLog.ini")); }
        }

        /// <summary>
        /// Whether the event log is watched.
        /// </summary>
        public static bool EnableEventLogWatch
        {
            get { return INIFile.ReadBool("EventLog", "EnableEventLogWatch"); }
            set { INIFile.WriteBool("EventLog", "EnableEventLogWatch", value); }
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
