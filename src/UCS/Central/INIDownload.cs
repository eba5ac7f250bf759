using System;
using lorrevia.com.Bridge.Common;
using lorrevia.com.UCS.WebGate;

namespace lorrevia.com.UCS.Central
{
    /// <summary>
    /// A node's settings file as downloaded from the center's WebGate.
    /// </summary>
    public class INIDownload
    {
        /// <summary>
        /// The version of the download file that this program reads.
        /// </summary>
        private const string FileVersion = "1";

        /// <summary>
        /// The download file.
        /// </summary>
        private INIFile m_INIFile;

        /// <summary>
        /// Reads a download file.
        /// </summary>
        public INIDownload(string inPath)
        {
            m_INIFile = new INIFile(inPath);
        }

        #region Properties
        /// <summary>
        /// Whether the file is of another version.
        /// </summary>
        public bool InvalidFileVersion
        {
            get { return this.Read("FileVersion") != FileVersion; }
        }

        /// <summary>
        /// The kind of the node's agent.
        /// </summary>
        public AgentNodeTypeCode AgentNodeType
        {
            get
            {
                AgentNodeTypeCode tAgentNodeType;
                return Enum.TryParse(this.Read("AgentNodeType"), out tAgentNodeType) ? tAgentNodeType : AgentNodeTypeCode.Other;
            }
        }

        /// <summary>
        /// Whether the node uses the intelligent agent.
        /// </summary>
        public bool UseIntelligence
        {
            get { return m_INIFile.ReadBool("Download", "UseIntelligence"); }
        }

        /// <summary>
        /// Whether the owner is a universal owner.
        /// </summary>
        public bool IsUniversalOwner
        {
            get { return m_INIFile.ReadBool("Download", "UniversalOwner"); }
        }

        /// <summary>
        /// IDs of the cloud, the owner and the node.
        /// </summary>
        public string CloudID
        {
            get { return this.Read("CloudID"); }
        }

        public string OwnerID
        {
            get { return this.Read("OwnerID"); }
        }

        public string NodeID
        {
            get { return this.Read("NodeID"); }
        }

        /// <summary>
        /// Whether the node is watched by Ping, HTTP and TCP port.
        /// </summary>
        public bool UsePing
        {
            get { return m_INIFile.ReadBool("Download", "UsePing"); }
        }

        public bool UseHttp
        {
            get { return m_INIFile.ReadBool("Download", "UseHttp"); }
        }

        public bool UseTCPPort
        {
            get { return m_INIFile.ReadBool("Download", "UseTCPPort"); }
        }
        #endregion

        /// <summary>
        /// A value of the download.
        /// </summary>
        private string Read(string inKey)
        {
            return m_INIFile.Read("Download", inKey);
        }

        /// <summary>
        /// Saves the agent settings (INIAgentENV) from the download, with the WebGate used.
        /// </summary>
        public void SaveINIAgentENV(string inFQDN, int inPort)
        {
            INIFile tINIFile = INIAgentENV.INIFile;
            foreach (string tKey in new[] { "CloudID", "OwnerID", "OwnerCD", "NodeID", "NodeCD" })
                tINIFile.Write("Agent", tKey, this.Read(tKey));
            tINIFile.Write("WebGate", "FQDN", inFQDN);
            tINIFile.Write("WebGate", "Port", inPort.ToString());
            tINIFile.Save();
        }
    }
}
