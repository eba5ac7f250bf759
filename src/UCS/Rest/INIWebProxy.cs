using System.IO;
using lorrevia.com.Bridge.Common;
using lorrevia.com.UCS.Central;

namespace lorrevia.com.UCS.Rest
{
    /// <summary>
    /// The proxy to the center, INIWebProxy.ini under the root folder.
    /// </summary>
    public class INIWebProxy
    {
        /// <summary>
        /// The settings file.
        /// </summary>
        private INIFile m_INIFile = new INIFile(Path.Combine(INISystem.UCSRootFolderPath, "INIWebProxy.ini"));

        /// <summary>
        /// Whether the proxy is used.
        /// </summary>
        public bool UseProxy
        {
            get { return m_INIFile.ReadBool("Proxy", "UseProxy"); }
            set { m_INIFile.WriteBool("Proxy", "UseProxy", value); }
        }

        /// <summary>
        /// The proxy's address.
        /// </summary>
        public string Address
        {
            get { return m_INIFile.Read("Proxy", "Address"); }
            set { m_INIFile.Write("Proxy", "Address", value); }
        }

        /// <summary>
        /// The proxy's port.
        /// </summary>
        public string Port
        {
            get { return m_INIFile.Read("Proxy", "Port"); }
            set { m_INIFile.Write("Proxy", "Port", value); }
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
