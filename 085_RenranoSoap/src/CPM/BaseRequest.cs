/*
 * Adapts the base request for the CPM service: each created web request gets the shared session
 * cookies and the stored token, the host gains a "/cpm" suffix, and access checks are handed to
 * Helper.
 */
using static Renrano.Soap.Utility.HttpWebRequestCache;
using System.Net;

namespace Renrano.Soap.CPM
{
    internal abstract class BaseRequest
        : Force.BaseRequest
    {
        public override RequestCacheHttpWebRequest CreateWebClient()
        {
            var RES = base.CreateWebClient();
            RES.CookieContainer = Helper.SessionCokie;
            Soap.Force.RenranoTokenHolder.SetToken(RES);
            return RES;
        }

        protected string GetHostString()
        {
            return Helper.API_HOST + "/cpm";
        }

        protected override bool _get_access_ok()
        {
            return Helper.AccsessOK();
        }
    }
}
