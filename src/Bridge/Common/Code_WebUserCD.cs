namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// A web user code: up to 64 letters, digits and ._@-
    /// </summary>
    public class Code_WebUserCD : CodeBase
    {
        /// <summary>
        /// Checks a code and hands back its normalized form.
        /// </summary>
        public static CheckResultCode Check(string inCode, out string outCode)
        {
            outCode = inCode.Trim();
            return CheckCode(outCode, 64, "^[0-9A-Za-z._@-]+$");
        }
    }
}
