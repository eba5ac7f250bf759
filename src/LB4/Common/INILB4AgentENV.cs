using System;
using System.IO;
using lorrevia.com.Bridge.Common;

namespace lorrevia.com.LB4.Common
{
    /// <summary>
    /// The LB4 agent's folders, INILB4AgentENV.ini beside the program.
    /// </summary>
    public class INILB4AgentENV
    {
        /// <summary>
        /// The settings file.
        /// </summary>
        private INIFile m_INIFile = new INIFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "INILB4AgentENV.ini"));

        /// <summary>
        /// The LB4 agent's settings.
        /// </summary>
        public static INILB4AgentENV INIInstance
        {
            get { return new INILB4AgentENV(); }
        }

        /// <summary>
        /// The library and the pool folder, by default under the LB4 folder of the common
        /// application data.
        /// </summary>
        public DirectoryInfo LIBFolderInfo
        {
            get { return this.GetFolderInfo("LIB"); }
        }

        public DirectoryInfo PoolFolderInfo
        {
            get { return this.GetFolderInfo("Pool"); }
        }

        /// <summary>
        /// A folder of the settings.
        /// </summary>
        private DirectoryInfo GetFolderInfo(string inName)
        {
            return new DirectoryInfo(m_INIFile.Read("LB4", inName + "FolderPath", Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "LB4", inName)));
        }
    }
}
