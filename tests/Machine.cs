using System;
using System.IO;
using lorrevia.com.UCS.Central;

namespace lorrevia.com.UCS.Tests
{
    /// <summary>
    /// A fresh machine for each test: its own UCS root folder and its own installed services.
    /// </summary>
    internal static class Machine
    {
        /// <summary>Makes a new root folder, set in INISystem.ini (with inCreate false it is only named).</summary>
        public static string NewRoot(bool inCreate = true)
        {
            string tRoot = Path.Combine(Path.GetTempPath(), "ucs-test-" + Guid.NewGuid().ToString("N"));
            if (inCreate)
                Directory.CreateDirectory(tRoot);
            INISystem.UCSRootFolderPath = tRoot;
            INISystem.Save();
            Services();
            return tRoot;
        }

        /// <summary>Sets the installed services, "Name State" each.</summary>
        public static void Services(params string[] inServices)
        {
            string tPath = Path.Combine(Path.GetTempPath(), "ucs-test-services.txt");
            File.WriteAllLines(tPath, inServices);
            Environment.SetEnvironmentVariable("UCS_SERVICES", tPath);
        }

        /// <summary>Writes a settings file under the root folder.</summary>
        public static void Write(string inName, string inText)
        {
            File.WriteAllText(Path.Combine(INISystem.UCSRootFolderPath, inName), inText);
        }

        /// <summary>Writes the agent settings of an installed agent.</summary>
        public static void InstallAgent(string inOwnerCD, string inOwnerID, string inNodeID)
        {
            Write("INIAgentENV.ini", string.Format("[Agent]\nCloudID=1\nOwnerID={1}\nOwnerCD={0}\nNodeID={2}\n[WebGate]\nFQDN=localhost\nPort=80\n", inOwnerCD, inOwnerID, inNodeID));
        }
    }
}
