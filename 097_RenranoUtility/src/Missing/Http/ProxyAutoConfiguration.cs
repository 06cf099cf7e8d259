using System;
using Renrano.Win32;

namespace Renrano.Utility.Http
{
    /// <summary>
    /// The proxy that the network's automatic proxy configuration (WPAD, by DHCP or DNS) gives
    /// for an address.
    /// </summary>
    public static class ProxyAutoConfiguration
    {
        /// <summary>
        /// Host and port of the first proxy configured for uri, or null when there is no
        /// automatic configuration, it names no proxy, or the lookup fails.
        /// </summary>
        public static Pair<string, int> GetProxyAddress(Uri uri)
        {
            IntPtr session = IntPtr.Zero;
            try
            {
                session = WINHTTP.WinHttpOpen(null, WINHTTP.WINHTTP_ACCESS_TYPE_NO_PROXY, IntPtr.Zero, IntPtr.Zero, 0);
                if (session == IntPtr.Zero) return null;
                var options = new WINHTTP.WINHTTP_AUTOPROXY_OPTIONS
                {
                    dwFlags = WINHTTP.WINHTTP_AUTOPROXY_AUTO_DETECT,
                    dwAutoDetectFlags = WINHTTP.WINHTTP_AUTO_DETECT_TYPE_DHCP | WINHTTP.WINHTTP_AUTO_DETECT_TYPE_DNS_A,
                    fAutoLoginIfChallenged = true,
                };
                var info = new WINHTTP.WINHTTP_PROXY_INFO();
                if (!WINHTTP.WinHttpGetProxyForUrl(session, uri.AbsoluteUri, ref options, ref info)) return null;
                return Parse(info.lpszProxy);
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                if (session != IntPtr.Zero) WINHTTP.WinHttpCloseHandle(session);
            }
        }

        /// <summary>
        /// The first entry of a proxy list such as "proxy:8080;backup:3128" or
        /// "http=proxy:8080"; port 80 when the entry has none.
        /// </summary>
        static Pair<string, int> Parse(string proxies)
        {
            if (string.IsNullOrWhiteSpace(proxies)) return null;
            var entry = proxies.Split(new[] { ';', ' ' }, StringSplitOptions.RemoveEmptyEntries)[0];
            var equal = entry.IndexOf('=');
            if (equal >= 0) entry = entry.Substring(equal + 1);
            var colon = entry.LastIndexOf(':');
            if (colon > 0 && int.TryParse(entry.Substring(colon + 1), out var port))
                return Pair.New(entry.Substring(0, colon), port);
            return Pair.New(entry, 80);
        }
    }
}
