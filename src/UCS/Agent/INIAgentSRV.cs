using System.IO;
using lorrevia.com.Bridge.Common;
using lorrevia.com.UCS.Central;

namespace lorrevia.com.UCS.Agent
{
    /// <summary>
    /// The agent service's settings, INIAgentSRV.ini under the root folder.
    /// </summary>
    public class INIAgentSRV
    {
        /// <summary>
        /// The settings file.
        /// </summary>
        private INIFile m_INIFile = new INIFile(Path.Combine(INISystem.UCSRootFolderPath, "INIAgentSRV.ini"));

        /// <summary>
        /// Whether the agent works as a web agent.
        /// </summary>
        public bool EnableWebAgent
        {
            get { return m_INIFile.ReadBool("AgentSRV", "EnableWebAgent"); }
            set { m_INIFile.WriteBool("AgentSRV", "EnableWebAgent", value); }
        }

        /// <summary>
        /// Whether the intelligent agent is on.
        /// </summary>
        public bool EnableIntelligence
        {
            get { return m_INIFile.ReadBool("AgentSRV", "EnableIntelligence"); }
            set { m_INIFile.WriteBool("AgentSRV", "EnableIntelligence", value); }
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
