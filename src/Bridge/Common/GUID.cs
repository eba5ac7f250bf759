using System;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// Unique names.
    /// </summary>
    public static class GUID
    {
        /// <summary>
        /// A new unique string, usable in a file name.
        /// </summary>
        public static string GetGUID()
        {
            return Guid.NewGuid().ToString("N");
        }
    }
}
