/*
 * Deletes a CAD item by sending an HTTP DELETE to the workspace's "/items/{Id}" URI, using only
 * the Id of the given file id.
 */
using Renrano.Soap.Interface;

namespace Renrano.Soap.CPM.CadItems
{
    internal sealed class DeleteRequest
        : CpmRequest
    {
        readonly IForceCpmFileId _id;
        internal IForceCpmFileId ForceCpmFileId { get { return _id; } }

        internal DeleteRequest(IForceCpmFileId id)
        {
            this._id = id;
        }

        public override string ToUri()
        {
            return $"{GetCpmHostUri()}/items/{ForceCpmFileId.Id}";
        }

        public override RequestCacheHttpWebRequest CreateWebClient()
        {
            var res = base.CreateWebClient();
            res.Method = CpmRequest.METHOD_DELETE;
            return res;
        }
    }
}
