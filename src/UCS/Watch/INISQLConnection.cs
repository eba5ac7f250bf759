using System;
using lorrevia.com.Bridge.Common;

namespace lorrevia.com.UCS.Watch
{
    /// <summary>
    /// A watched SQL Server connection, one section of the SQL Server watch file.
    /// </summary>
    public class INISQLConnection
    {
        /// <summary>
        /// The SQL Server watch file and the connection's section in it.
        /// </summary>
        private INIFile m_INIFile;
        private string m_Section;

        /// <summary>
        /// The connection of a section.
        /// </summary>
        public INISQLConnection(INIFile inINIFile, string inSection)
        {
            m_INIFile = inINIFile;
            m_Section = inSection;
        }

        /// <summary>
        /// Where the SQL Server runs.
        /// </summary>
        public SQLHostTypeCode SQLHostType
        {
            get
            {
                SQLHostTypeCode tSQLHostType;
                Enum.TryParse(m_INIFile.Read(m_Section, "SQLHostType"), out tSQLHostType);
                return tSQLHostType;
            }
        }

        /// <summary>
        /// The ID of the node that the connection belongs to.
        /// </summary>
        public string NodeID
        {
            get { return m_INIFile.Read(m_Section, "NodeID"); }
            set { m_INIFile.Write(m_Section, "NodeID", value); }
        }

        /// <summary>
        /// The database of its node that the connection's results go to.
        /// </summary>
        public string DBName
        {
            get { return m_INIFile.Read(m_Section, "DBName"); }
            set { m_INIFile.Write(m_Section, "DBName", value); }
        }
    }
}
