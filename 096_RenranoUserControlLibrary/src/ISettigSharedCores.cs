/*
 * Registers and unregisters WebView2 cores, shares a core, and deletes all cookies.
 */
using Microsoft.Web.WebView2.Core;

namespace Renrano.UserControlLibrary
{
    public interface ISettigSharedCores
    {
        void Register(CoreWebView2 core);

        void Unregister(CoreWebView2 core);

        void SharedCore(CoreWebView2 core);

        void DeleteAllCookie();
    }
}
