using System.Net;
using lorrevia.com.Bridge.Rest;

namespace lorrevia.com.UCS.Rest
{
    /// <summary>
    /// The center refused the user or the password (401).
    /// </summary>
    public class UCSUnauthorizedException : BRGRestException
    {
        /// <summary>
        /// A refused login.
        /// </summary>
        public UCSUnauthorizedException()
            : base(new BRGResultInfo { HttpStatus = HttpStatusCode.Unauthorized })
        {
        }
    }
}
