/*
 * Requests the exported file of a CAD item from "{workspace URI}/items/{Id}/download". No method
 * is set here, so the base request's method applies.
 */
using Renrano.Soap.Interface;

namespace Renrano.Soap.CPM.CadItems
{
    internal sealed class DownloadCadExportFileRequest
        : CpmRequest
    {
        readonly IForceCpmFileId _id;
        internal IForceCpmFileId ForceCpmFileId { get { return _id; } }

        public override string ToUri()
        {
            return string.Format("{0}/items/{1}/download", GetCpmHostUri(), ForceCpmFileId.Id);
        }

        internal DownloadCadExportFileRequest(IForceCpmFileId id)
        {
            this._id = id;
        }
    }
}
