using System;
using System.IO;
using System.Text;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// Writes a text file line by line.
    /// </summary>
    public class TextWriter : IDisposable
    {
        /// <summary>
        /// The writer of the file.
        /// </summary>
        private StreamWriter m_StreamWriter;

        /// <summary>
        /// Opens the file to write.
        /// </summary>
        public TextWriter(string inPath, FileShare inFileShare, FileMode inFileMode, Encoding inEncoding)
        {
            m_StreamWriter = new StreamWriter(
                new FileStream(inPath, inFileMode, FileAccess.Write, inFileShare), inEncoding);
        }

        /// <summary>
        /// Writes one line.
        /// </summary>
        public void Write(string inLine)
        {
            m_StreamWriter.WriteLine(inLine);
        }

        /// <summary>
        /// Closes the file.
        /// </summary>
        public void Dispose()
        {
            m_StreamWriter.Dispose();
        }
    }
}
