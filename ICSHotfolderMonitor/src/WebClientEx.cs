using System;
using System.Net;

namespace ICSHotfolderMonitor
{
    /// <summary>
    /// This is an extension class of WebClient that will allow the Timeout period
    /// of the request to server to be changed.  This is needed for large files that
    /// will not complete the call within a standard amount of time.
    /// </summary>
    public class WebClientEx : WebClient
    {
        public int Timeout { get; set; }
        /// <summary>
        /// This constructor defaults to a timeout of 5 minutes to make the call.
        /// </summary>
        public WebClientEx()
        {
            Timeout = 300000; //5*60*1000
        }

        /// <summary>
        /// The timeout is in milliseconds, like the 300000 (5 minutes) the default constructor
        /// uses.
        /// </summary>
        public WebClientEx(int timeout)
        {
            Timeout = timeout;
        }

        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest w = base.GetWebRequest(address);
            // Every request this client creates gets the timeout, so calls such as UploadValues
            // inherit it.
            w.Timeout = Timeout;
            return w;
        }
    }
}
