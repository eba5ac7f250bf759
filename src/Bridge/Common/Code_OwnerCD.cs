using System.Text.RegularExpressions;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// An owner code: up to 16 letters and digits, in capitals (owner codes compare without case)
    /// </summary>
    public static class Code_OwnerCD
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
        public static CheckResultCode Check_All(string inCode, out string outCode)
        {
            outCode = inCode.Trim().ToUpperInvariant();
            if (outCode.Length == 0)
                return CheckResultCode.Empty;
            if (outCode.Length > 16)
                return CheckResultCode.TooLong;
            if (Regex.IsMatch(outCode, "^[0-9A-Z]+$") == false)
                return CheckResultCode.InvalidChar;
            return CheckResultCode.Normal;
        }
    }
}
