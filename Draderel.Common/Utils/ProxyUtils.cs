using System.Net;

namespace Draderel.Common.Utils
{
    public static class ProxyUtils
    {
        /// <summary>
        /// The system's proxy settings.
        /// </summary>
        public static IWebProxy DefaultProxy
        {
            get { return WebRequest.GetSystemWebProxy(); }
        }
    }
}
