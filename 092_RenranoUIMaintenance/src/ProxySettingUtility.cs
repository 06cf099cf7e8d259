/*
 * Sets the process-wide default proxy for WebRequest. A proxy from TryCreateProxy is used when one
 * is created. Otherwise a token API call is tried with no default proxy, and the earlier default
 * is restored unless that call returns early.
 */
using Renrano.Data.Web;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Http;
using System;
using System.Net;

namespace Renrano.UI.Maintenance
{
    public static class ProxySettingUtility
    {
        public static void SetupDefaultWebProxy()
        {
            var _created = Renrano.Utility.Http.Request.TryCreateProxy(out var _proxy);
            if(_created)
            {
                WebRequest.DefaultWebProxy = _proxy;
                return;
            }
            var _defaultProxy = WebRequest.DefaultWebProxy;
            try
            {
                // Cleared before the token call, so a request that uses the default proxy goes out
                // with no proxy.
                WebRequest.DefaultWebProxy = null;
                using (var _response = Rest.ApiCall(Rest.APIs.token_short))
                {
                    if (_response == null) return;
                    // A null response, or a status code that ValidateRange accepts for 200 to 299,
                    // returns here and leaves the default proxy null.
                    if (((int)_response.StatusCode).ValidateRange(200, 299)) return;
                }
            }
            catch (Exception ex)
            {
                Logger.Default.Out("既定のプロキシ設定のテストに失敗しました。 ⇒ [{0}]".F(ex.Message));
            }
            // Reached after an exception or any other status code; the saved default proxy is put
            // back.
            WebRequest.DefaultWebProxy = _defaultProxy;
        }
    }
}
