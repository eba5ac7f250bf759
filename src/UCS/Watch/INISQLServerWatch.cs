using System.Collections.Generic;
using System.IO;
using System.Linq;
using lorrevia.com.Bridge.Common;
using lorrevia.com.UCS.Central;

namespace lorrevia.com.UCS.Watch
{
    /// <summary>
    /// The SQL Server watch settings, INISQLServerWatch.ini under the root folder: one section
    /// "Connection..." a watched connection.
    /// </summary>
    public static class INISQLServerWatch
    {
        /// <summary>
        /// The settings file, one in the program.
        /// </summary>
        public static INIFile INIFile
        {
            get { return INIFile.Open(Path.Combine(INISystem.UCSRootFolderPath, "INISQLServerWatch.ini")); }
        }

        /// <summary>
        /// The watched connections.
        /// </summary>
        public static List<INISQLConnection> INISQLConnectionList
        {
            get
            {
                INIFile tINIFile = INIFile;
                return tINIFile.Sections.Where(t => t.StartsWith("Connection"))
                    .Select(t => new INISQLConnection(tINIFile, t)).ToList();
            }
        }

        /// <summary>
        /// Brings the database of each connection in line with its node: "UCS_{NodeID}".
        /// </summary>
        public static void UpdateDBInformations()
        {
            foreach (INISQLConnection tINISQLConnection in INISQLConnectionList)
                tINISQLConnection.DBName = "UCS_" + tINISQLConnection.NodeID;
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
