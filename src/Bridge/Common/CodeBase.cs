using System.Text.RegularExpressions;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// Base of the code checks: the result of a check and the rule that each code's check keeps.
    /// </summary>
    public abstract class CodeBase
    {
        /// <summary>
        /// Result of a check.
        /// </summary>
        public enum CheckResultCode
        {
            Normal, Empty, TooLong, InvalidChar
        }

        /// <summary>
        /// Checks a normalized code against its maximum length and its pattern.
        /// </summary>
        protected static CheckResultCode CheckCode(string inCode, int inMaxLength, string inPattern)
        {
            if (inCode.Length == 0)
                return CheckResultCode.Empty;
            if (inCode.Length > inMaxLength)
                return CheckResultCode.TooLong;
            if (Regex.IsMatch(inCode, inPattern) == false)
                return CheckResultCode.InvalidChar;
            return CheckResultCode.Normal;
        }
    }
}
