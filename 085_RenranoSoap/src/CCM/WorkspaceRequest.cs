/*
 * Builds the GET request for the workspace list at 3dsdrm/workspace.json, carrying the session
 * cookie, the current app version in the UC header and a JSON Accept type.
 */
using Renrano.Soap.Force;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// workspace.json
    /// </summary>
    public class WorkspaceRequest : CcmRequest
    {
        public WorkspaceRequest() { }

        public override string ToUri()
        {
            return _to_sys_uri("3dsdrm/workspace.json");
        }

        public override RequestCacheHttpWebRequest CreateWebClient()
        {
            var cl                = new RequestCacheHttpWebRequest(ToUri());
            cl.CookieContainer    = Helper.SessionCokie;
            cl.Headers["UC"]      = Renrano.Utility.Const.AppVerInfo.CurrentVer;
            cl.Accept             = "application/json";
            cl.Method             = "GET";

            // Applied last, once the cookie, headers and method are already set on the request.
            RenranoTokenHolder.Update(cl);

            return cl;
        }        
    }
}
