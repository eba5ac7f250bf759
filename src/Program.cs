using System;
using System.Windows.Forms;

namespace lorrevia.com.UCS.Common
{
    /// <summary>
    /// The program's start.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Opens the smart install screen; "/install" (the installer's call) sets install mode.
        /// </summary>
        [STAThread]
        static void Main(string[] inArgs)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormSmart(Array.IndexOf(inArgs, "/install") >= 0));
        }
    }
}
