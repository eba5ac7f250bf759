using System.IO;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// Folders of a system on this machine.
    /// </summary>
    public class BRGEnvironments
    {
        /// <summary>
        /// The system's code.
        /// </summary>
        private string m_SystemCD;

        /// <summary>
        /// The folders of a system.
        /// </summary>
        public BRGEnvironments(string inSystemCD)
        {
            m_SystemCD = inSystemCD;
        }

        /// <summary>
        /// The system's temp folder, shared by its programs; made when missing.
        /// </summary>
        public string TempFolderPath
        {
            get { return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), m_SystemCD)).FullName; }
        }
    }
}
