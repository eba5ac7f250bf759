using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using lorrevia.com.Bridge.Rest;

namespace lorrevia.com.UCS.Rest
{
    /// <summary>
    /// Calls to the center's WebGate, through the saved proxy when it is on.
    /// </summary>
    public class UCSWebProxy : IDisposable
    {
        /// <summary>
        /// The HTTP client of the calls.
        /// </summary>
        private HttpClient m_HttpClient;

        /// <summary>
        /// Makes a client with the saved proxy settings.
        /// </summary>
        public UCSWebProxy()
        {
            INIWebProxy tINIWebProxy = new INIWebProxy();
            HttpClientHandler tHandler = new HttpClientHandler();
            tHandler.UseProxy = tINIWebProxy.UseProxy;
            if (tINIWebProxy.UseProxy)
                tHandler.Proxy = new WebProxy(tINIWebProxy.Address, int.Parse(tINIWebProxy.Port));
            m_HttpClient = new HttpClient(tHandler);
        }

        /// <summary>
        /// The exception of the last failed call.
        /// </summary>
        public Exception LastException { get; private set; }

        /// <summary>
        /// Logs in and downloads a node's settings file, one line an element; false on failure,
        /// with LastException set.
        /// </summary>
        public bool GetDownloadStrings(string inFQDN, int inPort, string inUserCD, string inPassword,
            string inOwnerCD, string inNodeCD, out string[] outLines)
        {
            outLines = null;
            try
            {
                HttpRequestMessage tRequest = new HttpRequestMessage(HttpMethod.Get, string.Format(
                    "{0}://{1}:{2}/webgate/download?owner={3}&node={4}", inPort == 443 ? "https" : "http",
                    inFQDN, inPort, Uri.EscapeDataString(inOwnerCD), Uri.EscapeDataString(inNodeCD)));
                tRequest.Headers.Authorization = new AuthenticationHeaderValue("Basic",
                    Convert.ToBase64String(Encoding.UTF8.GetBytes(inUserCD + ":" + inPassword)));
                using (HttpResponseMessage tResponse = m_HttpClient.SendAsync(tRequest).GetAwaiter().GetResult())
                {
                    if (tResponse.StatusCode == HttpStatusCode.Unauthorized)
                        throw new UCSUnauthorizedException();
                    if (tResponse.IsSuccessStatusCode == false)
                        throw new BRGRestException(new BRGResultInfo { HttpStatus = tResponse.StatusCode });
                    outLines = tResponse.Content.ReadAsStringAsync().GetAwaiter().GetResult()
                        .Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                }
                return true;
            }
            catch (Exception inException)
            {
                LastException = inException;
                return false;
            }
        }

        /// <summary>
        /// Releases the client.
        /// </summary>
        public void Dispose()
        {
            m_HttpClient.Dispose();
        }
    }
}
