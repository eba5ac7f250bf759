using System;

namespace lorrevia.com.Bridge.Rest
{
    /// <summary>
    /// A REST call answered with a failure.
    /// </summary>
    public class BRGRestException : Exception
    {
        /// <summary>
        /// The failure of a call.
        /// </summary>
        public BRGRestException(BRGResultInfo inBRGResultInfo)
            : base(string.Format("{0}({1})", inBRGResultInfo.HttpStatus, (int)inBRGResultInfo.HttpStatus))
        {
            BRGResultInfo = inBRGResultInfo;
        }

        /// <summary>
        /// What the server answered.
        /// </summary>
        public BRGResultInfo BRGResultInfo { get; private set; }
    }
}
