namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// A node code: up to 32 letters, digits and _-
    /// </summary>
    public class Code_NodeCD : CodeBase
    {
        /// <summary>
        /// Checks a code and hands back its normalized form.
        /// </summary>
        public static CheckResultCode Check(string inCode, out string outCode)
        {
            outCode = inCode.Trim();
            return CheckCode(outCode, 32, "^[0-9A-Za-z_-]+$");
        }
    }
}
