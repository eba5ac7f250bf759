using System;
using System.IO;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// The program's log, "{SystemCD}.log" beside the program.
    /// </summary>
    public class BRGLogWriter
    {
        /// <summary>
        /// Path of the log file.
        /// </summary>
        private string m_Path;

        /// <summary>
        /// The log of a system.
        /// </summary>
        public BRGLogWriter(string inSystemCD)
        {
            m_Path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, inSystemCD + ".log");
        }

        /// <summary>
        /// Appends a dated error line with its message number.
        /// </summary>
        public void WriteLogErrorMessage(int inMessageNo, string inMessage)
        {
            File.AppendAllText(m_Path, string.Format("{0:yyyy/MM/dd HH:mm:ss} ERROR {1} {2}{3}",
                DateTime.Now, inMessageNo, inMessage, Environment.NewLine));
        }
    }
}
