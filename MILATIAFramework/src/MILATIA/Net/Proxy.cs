using System;
using System.Net;

namespace MILATIA.Net
{
    /// <summary>
    /// Saved proxy configuration: an HTTP proxy and the SOCKS4 and SOCKS5 settings, each
    /// switched on separately, and the master switch UseProxy.
    /// </summary>
    [Serializable]
    public class Proxy
    {
        /// <summary>How the HTTP proxy is logged on to.</summary>
        public enum EHttpAuthenticationMode { None, Basic, Windows }

        /// <summary>Whether SOCKS4 resolves host names itself (4a) or not (4).</summary>
        public enum ESocks4ConnectionMode { Socks4, Socks4a }

        /// <summary>How the SOCKS5 proxy is logged on to.</summary>
        public enum ESocks5AuthenticationMode { None, UsernamePassword }

        /// <summary>Where SOCKS5 resolves host names.</summary>
        public enum ESocks5Resolving { Local, Remote }

        public bool UseProxy { get; set; }

        public bool HttpUse { get; set; }
        public string HttpAddress { get; set; }
        public int HttpPort { get; set; }
        public EHttpAuthenticationMode HttpAuthenticationMode { get; set; }
        public string HttpAuthenticationUsername { get; set; }
        public string HttpAuthenticationPassword { get; set; }

        public bool Socks4Use { get; set; }
        public string Socks4Address { get; set; }
        public int Socks4Port { get; set; }
        public string Socks4Userid { get; set; }
        public ESocks4ConnectionMode Socks4ConnectionMode { get; set; }

        public bool Socks5Use { get; set; }
        public string Socks5Address { get; set; }
        public int Socks5Port { get; set; }
        public ESocks5AuthenticationMode Socks5AuthenticationMode { get; set; }
        public string Socks5AuthenticationUsername { get; set; }
        public string Socks5AuthenticationPassword { get; set; }
        public ESocks5Resolving Socks5Resolving { get; set; }

        public Proxy()
        {
            HttpPort = 8080;
            Socks4Port = 1080;
            Socks5Port = 1080;
        }

        /// <summary>
        /// The proxy for requests to <paramref name="url"/>: the HTTP proxy when UseProxy and
        /// HttpUse are set and an address is given (local addresses bypass it), else a direct
        /// connection. SOCKS cannot be expressed as an IWebProxy, so the SOCKS settings do not
        /// take part here.
        /// </summary>
        public IWebProxy GetWebProxy(string url)
        {
            if (!UseProxy || !HttpUse || string.IsNullOrEmpty(HttpAddress))
                return new WebProxy();
            UriBuilder address = new UriBuilder(HttpAddress.Contains("://") ? HttpAddress : "http://" + HttpAddress);
            if (HttpPort > 0)
                address.Port = HttpPort;
            WebProxy proxy = new WebProxy(address.Uri, true);
            switch (HttpAuthenticationMode)
            {
                case EHttpAuthenticationMode.Basic:
                    proxy.Credentials = new NetworkCredential(HttpAuthenticationUsername, HttpAuthenticationPassword);
                    break;
                case EHttpAuthenticationMode.Windows:
                    proxy.UseDefaultCredentials = true;
                    break;
            }
            if (!string.IsNullOrEmpty(url) && proxy.IsBypassed(new Uri(url)))
                return new WebProxy();
            return proxy;
        }
    }
}
