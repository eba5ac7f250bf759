using System;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// Exception texts.
    /// </summary>
    public static class UserException
    {
        /// <summary>
        /// The text of an exception and its inner ones, with their stack traces, for the log.
        /// </summary>
        public static string GetExceptionMessage(Exception inException)
        {
            return inException.ToString();
        }
    }
}
