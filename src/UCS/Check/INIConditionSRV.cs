using System.IO;
using lorrevia.com.Bridge.Common;
using lorrevia.com.UCS.Central;

namespace lorrevia.com.UCS.Check
{
    /// <summary>
    /// The condition service's alert settings, INIConditionSRV.ini under the root folder.
    /// </summary>
    public class INIConditionSRV
    {
        /// <summary>
        /// The settings file, one in the program.
        /// </summary>
        private INIFile m_INIFile = INIFile.Open(Path.Combine(INISystem.UCSRootFolderPath, "INIConditionSRV.ini"));

        /// <summary>
        /// The program's settings.
        /// </summary>
        public static INIConditionSRV INIInstance
        {
            get { return new INIConditionSRV(); }
        }

        /// <summary>
        /// Whether alerts go out by mail, statistics are kept, databases are watched and alerts
        /// go out by phone call.
        /// </summary>
        public bool UseSMTP
        {
            get { return m_INIFile.ReadBool("ConditionSRV", "UseSMTP"); }
            set { m_INIFile.WriteBool("ConditionSRV", "UseSMTP", value); }
        }

        public bool UseStatistics
        {
            get { return m_INIFile.ReadBool("ConditionSRV", "UseStatistics"); }
            set { m_INIFile.WriteBool("ConditionSRV", "UseStatistics", value); }
        }

        public bool UseDBMonitor
        {
            get { return m_INIFile.ReadBool("ConditionSRV", "UseDBMonitor"); }
            set { m_INIFile.WriteBool("ConditionSRV", "UseDBMonitor", value); }
        }

        public bool UsePhoneCall
        {
            get { return m_INIFile.ReadBool("ConditionSRV", "UsePhoneCall"); }
            set { m_INIFile.WriteBool("ConditionSRV", "UsePhoneCall", value); }
        }

        /// <summary>
        /// Saves the settings.
        /// </summary>
        public void Save()
        {
            m_INIFile.Save();
        }
    }
}
