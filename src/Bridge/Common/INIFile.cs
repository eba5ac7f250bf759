using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// A settings file of [sections] with key=value lines.
    /// </summary>
    public class INIFile
    {
        #region Fields
        /// <summary>
        /// The files opened by Open, by path.
        /// </summary>
        private static Dictionary<string, INIFile> m_OpenFiles = new Dictionary<string, INIFile>();

        /// <summary>
        /// Path of the file.
        /// </summary>
        private string m_Path;

        /// <summary>
        /// The keys and values of each section.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> m_Sections =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        #endregion

        #region Constructors
        /// <summary>
        /// Reads the file at a path; a missing file reads as empty.
        /// </summary>
        public INIFile(string inPath)
        {
            m_Path = inPath;
            if (File.Exists(inPath) == false)
                return;
            Dictionary<string, string> tSection = null;
            foreach (string tLine in File.ReadAllLines(inPath))
            {
                string tText = tLine.Trim();
                int tIndex = tText.IndexOf('=');
                if (tText.StartsWith("[") && tText.EndsWith("]"))
                    tSection = this.GetSection(tText.Substring(1, tText.Length - 2));
                else if (tSection != null && tIndex > 0)
                    tSection[tText.Substring(0, tIndex).Trim()] = tText.Substring(tIndex + 1).Trim();
            }
        }

        /// <summary>
        /// The one INIFile of a path in this program, for settings that are set, then saved.
        /// </summary>
        public static INIFile Open(string inPath)
        {
            INIFile tINIFile;
            if (m_OpenFiles.TryGetValue(inPath, out tINIFile) == false)
                m_OpenFiles[inPath] = tINIFile = new INIFile(inPath);
            return tINIFile;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The file's attributes.
        /// </summary>
        public FileInfo INIAttribute
        {
            get { return new FileInfo(m_Path); }
        }

        /// <summary>
        /// The names of the sections.
        /// </summary>
        public List<string> Sections
        {
            get { return m_Sections.Keys.ToList(); }
        }
        #endregion

        #region Read and write
        /// <summary>
        /// The value of a key, or the default when it is missing.
        /// </summary>
        public string Read(string inSection, string inKey, string inDefault = "")
        {
            string tValue;
            return this.GetSection(inSection).TryGetValue(inKey, out tValue) ? tValue : inDefault;
        }

        /// <summary>
        /// The value of a key as a flag: "1" is on.
        /// </summary>
        public bool ReadBool(string inSection, string inKey)
        {
            return this.Read(inSection, inKey) == "1";
        }

        /// <summary>
        /// Sets the value of a key.
        /// </summary>
        public void Write(string inSection, string inKey, string inValue)
        {
            this.GetSection(inSection)[inKey] = inValue;
        }

        /// <summary>
        /// Sets a flag: "1" on, "0" off.
        /// </summary>
        public void WriteBool(string inSection, string inKey, bool inValue)
        {
            this.Write(inSection, inKey, inValue ? "1" : "0");
        }

        /// <summary>
        /// The keys of a section, made when missing.
        /// </summary>
        private Dictionary<string, string> GetSection(string inSection)
        {
            Dictionary<string, string> tSection;
            if (m_Sections.TryGetValue(inSection, out tSection) == false)
                m_Sections[inSection] = tSection = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            return tSection;
        }
        #endregion

        #region File
        /// <summary>
        /// Writes the file, making its folder when missing.
        /// </summary>
        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(m_Path));
            StringBuilder tBuilder = new StringBuilder();
            foreach (KeyValuePair<string, Dictionary<string, string>> tSection in m_Sections)
            {
                tBuilder.AppendLine("[" + tSection.Key + "]");
                foreach (KeyValuePair<string, string> tKey in tSection.Value)
                    tBuilder.AppendLine(tKey.Key + "=" + tKey.Value);
            }
            File.WriteAllText(m_Path, tBuilder.ToString());
        }

        /// <summary>
        /// Deletes the file and empties its settings.
        /// </summary>
        public void Delete()
        {
            m_Sections.Clear();
            File.Delete(m_Path);
        }
        #endregion
    }
}
