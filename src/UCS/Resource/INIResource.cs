using System;
using System.IO;
using lorrevia.com.Bridge.Common;

namespace lorrevia.com.UCS.Resource
{
    /// <summary>
    /// Settings shipped with the program, in INIResource.ini beside it.
    /// </summary>
    public static class INIResource
    {
        /// <summary>
        /// The settings file.
        /// </summary>
        private static INIFile INIFile
        {
            get { return new INIFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "INIResource.ini")); }
        }

        /// <summary>
        /// The center's FQDN.
        /// </summary>
        public static string CenterFQDN
        {
            get { return INIFile.Read("Center", "FQDN"); }
        }

        /// <summary>
        /// The center's port.
        /// </summary>
        public static string CenterPort
        {
            get { return INIFile.Read("Center", "Port"); }
        }
    }
}
