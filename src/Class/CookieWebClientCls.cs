/*
 * Extends WebClient so every request it builds shares one CookieContainer, which lets cookies set
 * by one response go out on later calls, and optionally applies a per-request timeout.
 */
using System;
using System.Net;

namespace Calnelor.Class
{
    public class CookieWebClientCls : WebClient
    {
        private int? _timeout;
        public int? Timeout
        {
            get { return _timeout; }
            set { _timeout = value; }
        }

        public CookieContainer CookieContainer { get; private set; }
        public CookieCollection ResponseCookies { get; set; }

        public CookieWebClientCls()
        {
            this.CookieContainer = new CookieContainer();
            this.ResponseCookies = new CookieCollection();
        }

        /// <summary>
        /// ResponseCookies is not assigned here, so it stays null, unlike with the parameterless
        /// constructor.
        /// </summary>
        public CookieWebClientCls(CookieContainer cookies)
        {
            this.CookieContainer = cookies;
        }

        public void SetTimeout(int timeout)
        {
            _timeout = timeout;
        }

        protected override WebRequest GetWebRequest(Uri address)
        {
            var request = (HttpWebRequest)base.GetWebRequest(address);

            request.CookieContainer = this.CookieContainer;

            // HttpWebRequest.Timeout is in milliseconds; when no timeout was set, the request
            // keeps its default.
            if (_timeout.HasValue)
                request.Timeout = _timeout.Value;

            return request;
        }
    }
}
