using System.Net;

namespace lorrevia.com.Bridge.Rest
{
    /// <summary>
    /// What a REST server answered.
    /// </summary>
    public class BRGResultInfo
    {
        /// <summary>
        /// The HTTP status.
        /// </summary>
        public HttpStatusCode HttpStatus { get; set; }
    }
}
