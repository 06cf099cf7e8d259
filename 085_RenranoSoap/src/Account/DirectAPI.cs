/*
 * Each request method logs, creates an empty response, sets Force on the caller's request, lets
 * GET fill the response, and returns it.
 */
using Renrano.Utility.Debug;

namespace Renrano.Soap.Account
{
    public static class DirectAPI
    {
        public static PrivilegesResponse GetPrivileges(PrivilegesRequest request)
        {
            DebugLog.Out("GetPrivileges");

            PrivilegesResponse response = new PrivilegesResponse();

            // This changes the request object that was passed in, so the caller's request still
            // has Force set to true after the call.
            request.Force = true;

            DebugLog.Out("GetPrivileges GET");

            // GET is given the response object to fill, and whatever it leaves there is returned.
            request.GET(response);

            return response;
        }

        public static WorkspacesResponse GetWorkspaces(WorkspacesRequest request)
        {
            DebugLog.Out("GetWorkspaces");

            WorkspacesResponse response = new WorkspacesResponse();

            request.Force = true;

            DebugLog.Out("GetWorkspaces GET");

            request.GET(response);

            return response;
        }

        public static WorkspaceInfoResponse GetWorkspaceInfo(WorkspaceInfoRequest request)
        {
            DebugLog.Out("GetWorkspaceInfo");

            WorkspaceInfoResponse response = new WorkspaceInfoResponse();

            request.Force = true;

            DebugLog.Out("GetWorkspaceInfo GET");

            request.GET(response);

            return response;
        }
    }
}
