/*
 * Fetches the export of a CAD project with a keep-alive GET to "/cad_projects/{Id}/export". The
 * path uses the project's Id, not its CadProjectId.
 */
using Renrano.Soap.CPM.Project;
using Renrano.Soap.Interface;
using Renrano.Utility;
using Renrano.Utility.Http;

namespace Renrano.Soap.CPM.Project
{
    internal sealed class GetExportRequest
        : CpmRequest
    {
        IForceCpmProjectId _id;

        internal GetExportRequest(IForceCpmProjectId id)
        {
            this._id = id;
        }

        public override string ToUri()
        {
            return $"{GetCpmHostUri()}/cad_projects/{_id.Id}/export";
        }

        public override RequestCacheHttpWebRequest CreateWebClient()
        {
            var res = base.CreateWebClient();
            res.Method = CpmRequest.METHOD_GET;
            res.KeepAlive = true;
            return res;
        }
    }
}
