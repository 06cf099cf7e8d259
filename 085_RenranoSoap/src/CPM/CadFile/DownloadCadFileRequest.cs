/*
 * Requests a CAD file download; the caller's string is appended unchanged after
 * "/cad_files/download/" on the workspace URI.
 */
namespace Renrano.Soap.CPM.CadFile
{
    internal sealed class DownloadCadFileRequest
        : CpmRequest
    {
        string _uri;
        internal DownloadCadFileRequest(string cad_file_uri)
        {
            this._uri = cad_file_uri;
        }

        public override string ToUri()
        {
            return GetCpmHostUri() + "/cad_files/download/" + _uri;
        }
    }
}
