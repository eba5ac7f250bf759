using System;
using System.IO;
using lorrevia.com.Bridge.Common;

namespace lorrevia.com.UCS.Resource
{
    /// <summary>
    /// A program's message texts by number, from "{name}.Message.ini" beside the program.
    /// </summary>
    public class UCSResource
    {
        /// <summary>
        /// The file of the texts.
        /// </summary>
        private INIFile m_INIFile;

        /// <summary>
        /// The message texts of a program.
        /// </summary>
        public UCSResource(string inName)
        {
            m_INIFile = new INIFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, inName + ".Message.ini"));
        }

        /// <summary>
        /// The text of a message; "\n" in it starts a new line.
        /// </summary>
        public string GetMessage(int inMessageNo)
        {
            return m_INIFile.Read("Message", inMessageNo.ToString()).Replace("\\n", Environment.NewLine);
        }
    }
}
