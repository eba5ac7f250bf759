namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// An owner code: up to 16 letters and digits, in capitals (owner codes compare without case)
    /// </summary>
    public class Code_OwnerCD : CodeBase
    {
        /// <summary>
        /// Checks a code and hands back its normalized form.
        /// </summary>
        public static CheckResultCode Check_All(string inCode, out string outCode)
        {
            outCode = inCode.Trim().ToUpperInvariant();
            return CheckCode(outCode, 16, "^[0-9A-Z]+$");
        }
    }
}
