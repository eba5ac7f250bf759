using System.Text.RegularExpressions;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// A web user code: up to 64 letters, digits and ._@-
    /// </summary>
    public static class Code_WebUserCD
    {
        /// <summary>
        /// Result of a check.
        /// </summary>
        public enum CheckResultCode
        {
            Normal, Empty, TooLong, InvalidChar
        }

        /// <summary>
        /// Checks a code and hands back its normalized form.
        /// </summary>
        public static CheckResultCode Check(string inCode, out string outCode)
        {
            outCode = inCode.Trim();
            if (outCode.Length == 0)
                return CheckResultCode.Empty;
            if (outCode.Length > 64)
                return CheckResultCode.TooLong;
            if (Regex.IsMatch(outCode, "^[0-9A-Za-z._@-]+$") == false)
                return CheckResultCode.InvalidChar;
            return CheckResultCode.Normal;
        }
    }
}
