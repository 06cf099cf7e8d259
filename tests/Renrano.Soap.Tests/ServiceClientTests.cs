using System.Linq;
using System.Net;
using Renrano.Soap.Account;
using Renrano.Soap.Server;
using Xunit;
using StaticResource = Renrano.Soap.Force.StaticResource;

namespace Renrano.Soap.Tests
{
    /// <summary>
    /// The account client against the stand-in of the web services (stubs/Renrano.Soap.Server),
    /// which signs nobody in. The services share static state, so these run one at a time.
    /// </summary>
    [Collection("services")]
    public class ServiceClientTests
    {
        /// <summary>
        /// The main path of a service call: the request addresses the host given to SetHost, is
        /// sent, and its reply status lands in the response. A 401 gets one sign-in attempt and one
        /// retry, and a refused reply leaves the workspace list unset.
        /// </summary>
        [Fact]
        public void Workspace_list_request_reaches_the_service_and_reports_the_refusal()
        {
            using (var server = new SoapStandInServer())
            {
                server.Start();
                StaticResource.RenranoTokenGetter = try_auth => null;
                Assert.True(Helper.SetHost(server.BaseUri.ToString().TrimEnd('/')));

                var response = DirectAPI.GetWorkspaces(new WorkspacesRequest());

                Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
                Assert.Null(response.WorkspaceIds);
                var calls = server.Requests.Where(r => r.Path == "/Account/V3/Workspaces").ToArray();
                Assert.Equal(2, calls.Length);
                Assert.All(calls, c => Assert.Equal("POST", c.Method));
            }
        }

        /// <summary>
        /// When the sign-in is refused (the application's token getter gets no token), Login
        /// fails, and the requests that follow carry no credential.
        /// </summary>
        [Fact]
        public void Refused_sign_in_leaves_the_client_without_a_credential()
        {
            using (var server = new SoapStandInServer())
            {
                server.Start();
                StaticResource.RenranoTokenGetter = try_auth => null;
                Helper.SetHost(server.BaseUri.ToString().TrimEnd('/'));

                Assert.False(Helper.Login());

                DirectAPI.GetPrivileges(new PrivilegesRequest());
                Assert.NotEmpty(server.Requests);
                Assert.All(server.Requests, r => Assert.False(r.Headers.ContainsKey(Constants.HEADER_NAME_RENRANO_CREDENTIAL)));
            }
        }

        /// <summary>
        /// Right after the observer starts, the workspace list has not come in (the stand-in refuses
        /// it), so selecting a workspace selects nothing.
        /// </summary>
        [Fact]
        public void Selecting_a_workspace_before_the_list_has_come_in_selects_nothing()
        {
            using (var server = new SoapStandInServer())
            {
                server.Start();
                StaticResource.RenranoTokenGetter = try_auth => null;
                Helper.SetHost(server.BaseUri.ToString().TrimEnd('/'));

                API.SetUp();
                try
                {
                    Assert.False(API.SelectWorkspace("w1"));
                }
                finally
                {
                    API.Stop();
                }
            }
        }

        /// <summary>
        /// The CBM host is given with its scheme, and the BOM requests address it as given.
        /// </summary>
        [Fact]
        public void Bom_requests_address_the_cbm_host_as_given()
        {
            var host = CBM.Helper.API_HOST;
            try
            {
                Assert.True(CBM.Helper.SetHost("https://cbm.example/"));

                Assert.StartsWith("https://cbm.example/", new CBM.BomFormatRequest().ToUri());
                Assert.StartsWith("https://cbm.example/", new CBM.UploadBomFileRequest("bom.csv").ToUri());
            }
            finally
            {
                CBM.Helper.API_HOST = host;
            }
        }
    }
}
