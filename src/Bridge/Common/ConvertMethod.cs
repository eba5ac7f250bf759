namespace lorrevia.com.Bridge.Common
{
    /// <summary>
    /// Text conversions.
    /// </summary>
    public static class ConvertMethod
    {
        /// <summary>
        /// Turns each yen sign (U+00A5) into a backslash.
        /// </summary>
        public static string UTF8_Yen2Backslash(string inText)
        {
            return inText.Replace('\u00A5', '\\');
        }
    }
}
