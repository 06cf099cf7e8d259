/*
 * Chooses the process-wide default web proxy. A proxy built by Request.TryCreateProxy wins;
 * otherwise a direct connection is probed with a token_short API call and kept if the call returns
 * null or a 2xx status. On any other result the previous default proxy is restored.
 */
using System;
using System.Net;
using Renrano.Utility.Extension;
using Renrano.Utility.Http;

namespace Renrano.Data.Web.Tools
{
    public static class ProxySettingUtility
    {
        public static void SetupDefaultWebProxy()
        {
            if (Renrano.Utility.Http.Request.TryCreateProxy(out var proxy))
            {
                WebRequest.DefaultWebProxy = proxy;
                return;
            }
            var web_request_default_web_proxy = WebRequest.DefaultWebProxy;
            try
            {
                IWebProxy web_proxy = null;
                {
                    // A null default proxy sends requests directly; this is the setting being
                    // probed.
                    WebRequest.DefaultWebProxy = web_proxy;
                }
                using (var response = Rest.ApiCall(Rest.APIs.token_short))
                {
                    if (response == null)
                    {
                        return;
                    }
                    if (((int)response.StatusCode).ValidateRange(200, 299))
                    {
                        // 接続できた!!
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                Utility.Debug.Logger.Default.Out($"!!disable web proxy throw exception -> {e.Message}");
            }
            // Reached on a non-2xx status or any exception, restoring the proxy saved before the
            // probe.
            WebRequest.DefaultWebProxy = web_request_default_web_proxy;
        }
    }
}
