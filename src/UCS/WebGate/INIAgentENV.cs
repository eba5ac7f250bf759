using System.IO;
using lorrevia.com.Bridge.Common;
using lorrevia.com.UCS.Central;

namespace lorrevia.com.UCS.WebGate
{
    /// <summary>
    /// The agent settings, INIAgentENV.ini under the root folder, read from the file at each use.
    /// </summary>
    public static class INIAgentENV
    {
        /// <summary>
        /// The settings file.
        /// </summary>
        public static INIFile INIFile
        {
            get { return new INIFile(Path.Combine(INISystem.UCSRootFolderPath, "INIAgentENV.ini")); }
        }

        /// <summary>
        /// Whether no agent is installed: no owner is set.
        /// </summary>
        public static bool AgentNotInstall
        {
            get { return OwnerCD.Length == 0; }
        }

        /// <summary>
        /// The owner's code, "" when unset.
        /// </summary>
        public static string OwnerCD
        {
            get { return INIFile.Read("Agent", "OwnerCD"); }
        }

        /// <summary>
        /// IDs of the cloud, the owner and the node.
        /// </summary>
        public static string CloudID
        {
            get { return INIFile.Read("Agent", "CloudID"); }
        }

        public static string OwnerID
        {
            get { return INIFile.Read("Agent", "OwnerID"); }
        }

        public static string NodeID
        {
            get { return INIFile.Read("Agent", "NodeID"); }
        }

        /// <summary>
        /// The WebGate that the agent talks to.
        /// </summary>
        public static (string FQDN, int Port) WebGate
        {
            get
            {
                INIFile tINIFile = INIFile;
                return (tINIFile.Read("WebGate", "FQDN"), int.Parse(tINIFile.Read("WebGate", "Port")));
            }
        }
    }
}
