using System;
using System.Net;

namespace ZZZ
{
    /// <summary>
    /// WebClient, der die Cookies des übergebenen Containers mitsendet und neue Cookies darin ablegt,
    /// damit Login und anschließender Download dieselbe Sitzung nutzen.
    /// </summary>
    public class WebClientEx : WebClient
    {
        private CookieContainer _cookieContainer;

        public WebClientEx(CookieContainer container)
        {
            _cookieContainer = container;
        }

        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest request = base.GetWebRequest(address);
            HttpWebRequest httpRequest = request as HttpWebRequest;
            if (httpRequest != null)
            {
                httpRequest.CookieContainer = _cookieContainer;
            }
            return request;
        }
    }
}
