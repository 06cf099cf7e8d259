// Stand-in for the browser setting classes of the program's embedded web browser control (its engine library is in no
// file of the first commit), with only the members that the CCM and CPM browser settings (CCMSetting, CPMSetting) and
// their callers use: the web service's address for a page, the browser's user data folder, the signed-in address built
// from the service's token, and the shared browser cores whose cookies a sign-out clears.
using System;
using System.Collections.Generic;
using Microsoft.Web.WebView2.Core;

namespace Renrano.UserControlLibrary
{
    public partial class QBrowser
    {
        /// <summary>Hands out the token that signs the browser in to a web service.</summary>
        public interface ISettingToken
        {
            /// <summary>The token, or null when none can be had (not signed in).</summary>
            string GetAuthToken();
        }

        /// <summary>A token asked of the given action each time it is needed.</summary>
        public class PreferenceTokenPathActionToken : ISettingToken
        {
            readonly Func<string> _provider;

            public PreferenceTokenPathActionToken(Func<string> provider)
            {
                _provider = provider;
            }

            public string GetAuthToken()
            {
                return _provider?.Invoke();
            }
        }

        /// <summary>The browser cores that show the service's pages; a sign-out clears their cookies.</summary>
        public class CoreWebView2PreferenceChecker : ISettigSharedCores
        {
            readonly Func<CoreWebView2, bool> _is_service_page;
            readonly List<CoreWebView2> _cores = new List<CoreWebView2>();

            public CoreWebView2PreferenceChecker(Func<CoreWebView2, bool> is_service_page)
            {
                _is_service_page = is_service_page;
            }

            public void Register(CoreWebView2 core)
            {
                if (core != null && !_cores.Contains(core)) _cores.Add(core);
            }

            public void Unregister(CoreWebView2 core)
            {
                _cores.Remove(core);
            }

            public void SharedCore(CoreWebView2 core)
            {
                Register(core);
            }

            public void DeleteAllCookie()
            {
                foreach (var core in _cores.ToArray())
                    if (_is_service_page(core)) core.CookieManager.DeleteAllCookies();
            }
        }

        /// <summary>The setting of a browser that shows a web service's pages signed in.</summary>
        public abstract class ForceWebviewSetting
        {
            /// <summary>The service's address of the page document_root, or null when no workspace is chosen.</summary>
            public abstract Uri GetWorkspaceUri(string document_root);

            /// <summary>The browser's user data folder, or null when there is none (not signed in).</summary>
            public abstract string GetUserDataFolderPath();

            protected abstract Uri _create_autuenticated_uri(Uri redirect_to, string token);

            protected abstract ISettigSharedCores _shared_cores();

            protected abstract ISettingToken _token();

            /// <summary>
            /// The address that signs in with the service's token and then opens redirect_to; redirect_to itself when
            /// no token can be had, null when there is no page.
            /// </summary>
            public Uri GetTryAuthenticateUri(Uri redirect_to)
            {
                if (redirect_to == null) return null;
                var token = _token()?.GetAuthToken();
                if (string.IsNullOrEmpty(token)) return redirect_to;
                return _create_autuenticated_uri(redirect_to, token);
            }

            /// <summary>
            /// Whether the navigation is the service's own sign-in request for redirect_to (the caller then cancels it
            /// and opens the signed-in address again). The stand-in browser knows no sign-in page of a service: it
            /// answers false, and the page shows the service's own answer.
            /// </summary>
            public bool IsAuthenticationRequest(NavigationStartingParameter arg, Uri redirect_to)
            {
                return false;
            }

            /// <summary>Forgets the sign-in: the service's cookies are cleared in the browsers that show its pages.</summary>
            public void AuthenticationExpired()
            {
                _shared_cores()?.DeleteAllCookie();
            }
        }
    }
}
