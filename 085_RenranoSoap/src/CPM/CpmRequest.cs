/*
 * Common base for workspace-scoped CPM API requests. It builds "{API
 * host}/cpm/api/v1/workspaces/{current workspace id}", supplies the re-login step and the
 * exception used when authentication fails, and decides for each status code whether a response
 * counts as not to be retried.
 */
using static Renrano.Soap.Utility.HttpWebRequestCache;
using System;
using System.Net;

namespace Renrano.Soap.CPM
{
    internal abstract partial class CpmRequest
        : BaseRequest
    {
        protected string GetCpmHostUri()
        {
            return GetHostString() + "/api/v1/workspaces/" + Helper.Workspace.GetCurrentWorkspaceID();
        }


        protected override void _relogin()
        {
            // The shared session cookies are dropped before logging in again, so requests built
            // later by BaseRequest.CreateWebClient no longer carry them.
            Helper.SessionCokie = null;
            Account.API.ReLogin();
        }

        protected override Exception _get_unauthenticated_exception()
        {
            return new Renrano.Utility.CpmRequestException();
        }

        protected override bool _is_not_retry_request(Force.BaseResponse res)
        {
            var code = res.StatusCode;
            // The listed codes return true; every other code, such as 401, 500 or 503, returns
            // false.
            switch (code)
            {
                case HttpStatusCode.SwitchingProtocols://101
                case HttpStatusCode.OK://200
                case HttpStatusCode.NonAuthoritativeInformation://203
                case HttpStatusCode.NotModified://304
                case HttpStatusCode.BadGateway://502
                case HttpStatusCode.GatewayTimeout://504
                case HttpStatusCode.UseProxy://305
                case HttpStatusCode.MethodNotAllowed://405
                case HttpStatusCode.Gone://410
                case HttpStatusCode.NotImplemented://501
                case HttpStatusCode.HttpVersionNotSupported:
                    return true;
                default:
                    return false;
            }
        }
    }
}
