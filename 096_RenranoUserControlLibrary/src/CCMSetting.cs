/*
 * Supplies the CCM-specific parts that QBrowser.ForceWebviewSetting asks for: the workspace
 * address, the WebView2 user data folder, a login address that carries a redirect, a test for
 * whether a WebView2 core is showing a CCM page, and a token source. The page checker and the
 * token source are static, so every CCMSetting instance shares them. The token comes from a
 * user-information REST call, and its "data" field is used; a non-OK status or any exception gives
 * null.
 */
using System;
using System.Linq;
using Microsoft.Web.WebView2.Core;
using WinCoreWebView2 = Microsoft.Web.WebView2.Core.CoreWebView2;
using Renrano.Soap.CCM;
using Renrano.Data.Web;
using Renrano.Utility.Http;
using System.Net;
using Renrano.Utility.Debug;
using Renrano.Utility;
using System.Web;

namespace Renrano.UserControlLibrary
{
    public class CCMSetting : QBrowser.ForceWebviewSetting
    {
        /// <summary>
        /// Built from the _token_provider method group, so the token logic lives in that static
        /// method and is shared by all instances.
        /// </summary>
        static QBrowser.PreferenceTokenPathActionToken _token_source = new(_token_provider);
        static QBrowser.CoreWebView2PreferenceChecker _shared_core_checker = new(_is_ccm_page);

        public override Uri? GetWorkspaceUri(string document_root)
        {
            // With no current workspace id there is no address at all. Example: id "42" and
            // document_root "/docs" give "{API_HOST}api/ccm/workspaces/42/docs", because the
            // pieces are joined with no separator.
            var id = API.GetCurrentWorkspaceID();
            if (string.IsNullOrEmpty(id))
                return null;
            return new Uri($"{Renrano.Soap.CCM.Helper.API_HOST}api/ccm/workspaces/{id}{document_root}");
        }
        public override string? GetUserDataFolderPath()
        {
            // An empty path is turned into null, so callers only have to check one case.
            var path = API.GetCurrentCacheFolderPathIfNotTryToLogin();
            if (string.IsNullOrEmpty(path)) return null;
            return path;
        }

        protected override Uri _create_autuenticated_uri(Uri redirect_to, string token)
        {
            // The token goes into a path segment, and the target address becomes the value of the
            // redirect_uri query parameter.
            var uri = $"{Renrano.Soap.CCM.Helper.API_HOST}c/accounts/{token}/login?redirect_uri=";
            // The redirect address is encoded so that its own '?', '&' and '=' stay inside the
            // redirect_uri value and do not split the outer query.
            var redirect = HttpUtility.UrlEncodeUnicode(redirect_to.ToString());
            return new Uri(uri + redirect);
        }
        protected override ISettigSharedCores _shared_cores()
        {
            return _shared_core_checker;
        }
        protected override QBrowser.ISettingToken _token()
        {
            return _token_source;
        }


        static bool _is_ccm_page(WinCoreWebView2? core)
        {
            if (core is null) return false;
            // The scheme is stripped so a page counts as a CCM page whether it loaded over http or
            // https. The match requires the page's current address to begin with the API host.
            var api_host = Renrano.Soap.CCM.Helper.API_HOST.Replace("http://", "").Replace("https://", "");
            // A null Source is treated as empty, which matches neither prefix and so yields false.
            var source = core.Source ?? "";
            return source.StartsWith("http://" + api_host, StringComparison.OrdinalIgnoreCase)
                || source.StartsWith("https://" + api_host, StringComparison.OrdinalIgnoreCase);
        }
        static string? _token_provider()
        {
            try
            {
                // The using declaration disposes the response when the method returns, on every
                // path.
                using var response = Rest.ApiCall(Rest.APIs.CCMGetUserInfomationAPI_API_c_accounts_all_info_information_GET);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    Logger.Default.Out("Info(data)");
                    // A missing "data" field gives null through the null-conditional call, just as
                    // a failed call does.
                    return response.ResponseJson["data"]?.ToString();
                }
                return null;
            }
            catch
            {
                // Any exception, whether from the network or from JSON access, is turned into "no
                // token".
                return null;
            }
        }
    }
}
