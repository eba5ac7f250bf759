using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using lorrevia.com.Bridge.Common;
using lorrevia.com.UCS.Central;

namespace lorrevia.com.UCS.Watch
{
    /// <summary>
    /// The watch service's task list, INIWatchSRV.ini under the root folder.
    /// </summary>
    public class INIWatchSRV
    {
        /// <summary>
        /// The settings file.
        /// </summary>
        private INIFile m_INIFile = new INIFile(Path.Combine(INISystem.UCSRootFolderPath, "INIWatchSRV.ini"));

        /// <summary>
        /// Reads the task list.
        /// </summary>
        public INIWatchSRV()
        {
            INIWatchTasks = m_INIFile.Read("WatchSRV", "Tasks").Split(
                new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        /// <summary>
        /// The names of the watch tasks.
        /// </summary>
        public List<string> INIWatchTasks { get; private set; }

        /// <summary>
        /// Puts a task in the list when on, takes it out when off.
        /// </summary>
        public void SetWatchTask(string inTask, bool inUse)
        {
            if (inUse == false)
                INIWatchTasks.Remove(inTask);
            else if (INIWatchTasks.Contains(inTask) == false)
                INIWatchTasks.Add(inTask);
        }

        /// <summary>
        /// Saves the task list.
        /// </summary>
        public void Save()
        {
            m_INIFile.Write("WatchSRV", "Tasks", string.Join(",", INIWatchTasks));
            m_INIFile.Save();
        }
    }
}
