/*
 * Supplies the CPM-specific parts for QBrowser.ForceWebviewSetting, in the same shape as the CCM
 * setting. The workspace address is the web host, then the document root, then a query string
 * built from the caller-filled Queries dictionary, and it is produced only when a workspace id
 * exists. The token is read straight from API.GetRenranoToken. GetInitializeRequestParameter pairs
 * the shared token source's auth token with the current workspace id to build a
 * CpmInitializeRequest, which can serialize itself to JSON.
 */
using Microsoft.Web.WebView2.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using WinCoreWebView2 = Microsoft.Web.WebView2.Core.CoreWebView2;
using Renrano.Soap.CPM;
using System.Web;
using Renrano.Utility.Http;
using Renrano.Utility;

namespace Renrano.UserControlLibrary
{
    public class CPMSetting : QBrowser.ForceWebviewSetting
    {
        static QBrowser.PreferenceTokenPathActionToken _token_source = new(_token_provider);
        static QBrowser.CoreWebView2PreferenceChecker _shared_core_checker = new(_is_cpm_page);
        /// <summary>
        /// This is per instance, unlike the static checker and token source. Entries that callers
        /// add through Queries before calling GetWorkspaceUri appear in that address.
        /// </summary>
        readonly Dictionary<string, string> queries = new();
        public Dictionary<string, string> Queries => queries;

        public override Uri? GetWorkspaceUri(string document_root)
        {
            // The workspace id is only checked for presence here; unlike CCM, it is not placed in
            // the address.
            if (string.IsNullOrEmpty(API.GetCurrentWorkspaceID()))
                return null;
            var queries = _create_queries_uri();
            // Example: document_root "index.html" and Queries {a:1, b:2} give
            // "{WEB_HOST}index.html?a=1&b=2". With no queries, nothing follows the root.
            return new Uri($"{Renrano.Soap.CPM.Helper.WEB_HOST}{document_root}{queries}");
        }
        public override string? GetUserDataFolderPath()
        {
            var path = API.GetCurrentCacheFolderPathIfNotTryToLogin();
            if (string.IsNullOrEmpty(path)) return null;
            return path;
        }

        protected override Uri _create_autuenticated_uri(Uri redirect_to, string token)
        {
            var uri = $"{Renrano.Soap.CPM.Helper.WEB_HOST}accounts/{token}/login?redirect_uri=";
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


        /// <summary>
        /// Builds "?k1=v1&amp;k2=v2" in the dictionary's enumeration order, with keys and values
        /// appended as given.
        /// </summary>
        string _create_queries_uri()
        {
            if (Queries.Count == 0)
                return string.Empty;

            StringBuilder builder = new StringBuilder();
            builder.Append("?");

            foreach (var pair in Queries)
                builder.Append(pair.Key + "=" + pair.Value + "&");

            // Drops the final '&'. The Count check above guarantees at least one pair, so there is
            // always one to remove.
            builder.Remove(builder.Length - 1, 1);
            return builder.ToString();
        }
        static bool _is_cpm_page(WinCoreWebView2? core)
        {
            if (core is null) return false;
            // This is the same scheme-independent prefix match as the CCM checker, but against
            // WEB_HOST.
            var api_host = Renrano.Soap.CPM.Helper.WEB_HOST.Replace("http://", "").Replace("https://", "");
            var source = core.Source ?? "";
            return source.StartsWith("http://" + api_host, StringComparison.OrdinalIgnoreCase)
                || source.StartsWith("https://" + api_host, StringComparison.OrdinalIgnoreCase);
        }
        static string? _token_provider()
        {
            return API.GetRenranoToken();
        }
        public CpmInitializeRequest? GetInitializeRequestParameter()
        {
            // Asks the shared token source for the auth token. When none is available, no request
            // is built.
            var token = _token().GetAuthToken();
            if (token is null) return null;
            var workspace = Renrano.Soap.CPM.API.GetCurrentWorkspaceID();
            if (string.IsNullOrEmpty(workspace)) return null;
            return new(token, workspace);
        }

    }
    /// <summary>
    /// Holds an auth token and a workspace id as read-only values. The internal constructor means
    /// only this assembly creates it, in the shown code through GetInitializeRequestParameter.
    /// </summary>
    public class CpmInitializeRequest
    {
        readonly string _token, _workspace;

        internal CpmInitializeRequest(string token, string workspace)
        {
            _token = token;
            _workspace = workspace;
        }

        public string token => _token;
        public string workspace => _workspace;

        /// <summary>
        /// Serialization is delegated to Utf8JsonToken, which receives this whole object.
        /// </summary>
        public string ToJsonString()
            => Utf8JsonToken.ToJsonString(this);
    }
}
