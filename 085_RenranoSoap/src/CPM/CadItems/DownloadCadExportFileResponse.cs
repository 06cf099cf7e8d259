/*
 * Stores a downloaded CAD export in the item cache. The head step saves the response content type,
 * and the body step buffers the stream with it. The buffer is then written to the cache file keyed
 * by the item id, and the file name from the Content-Disposition header is recorded in
 * DownloadedResult.
 */
using Renrano.Soap.Interface;
using Renrano.Utility;
using Renrano.Utility.Http;
using System.IO;
using System.Linq;
using System.Net;
using Renrano.Soap.Utility;
using Renrano.Utility.Cache;
using static Renrano.Soap.Utility.HttpWebRequestCache;

namespace Renrano.Soap.CPM.CadItems
{
    internal sealed class DownloadCadExportFileResponse
        : CpmResponse
    {
        private BinaryDownloadResult _downloaded_result;
        internal BinaryDownloadResult DownloadedResult { get { return _downloaded_result; } }
        private void SetDownloadedResult(BinaryDownloadResult value) { _downloaded_result = value; }
        string _content_type;
        readonly IForceCpmFileId _cpm_id;
        internal IForceCpmFileId ForceCpmFileId { get { return _cpm_id; } }
        readonly string _fix_file_name;
        internal string FixFileName { get { return _fix_file_name; } }

        internal DownloadCadExportFileResponse(IForceCpmFileId id)
        {
            this._cpm_id = id;
        }

        protected override void _read_head(Response response)
        {
            base._read_head(response);
            this._content_type = response.ContentType;
        }

        protected override bool _read_body(Stream reader, string content_type)
        {
            var tmp_res = new HttpTemporaryResponse(reader, this._content_type);
            // Runs at most once. With no memory store, nothing is written and DownloadedResult
            // stays null, yet StatusCode is still set to OK.
            while (tmp_res.ResponseMemoryStore != null)
            {
                // Headers are flattened to "Key : Value" strings for the file-name helper, for
                // example "Content-Disposition : attachment; filename=a.dwg".
                var item_name = FileDownloader.GetFileNameAtContentDisposition(Headers.Select(a => a.Key + " : " + a.Value).ToArray());
                FileInfo to_file_fi = new CadItemCache().GetFileInfo(new CadItemCache.BinaryKey(ForceCpmFileId));
                tmp_res.ResponseMemoryStore.ExportFile(to_file_fi.FullName);
                SetDownloadedResult(new BinaryDownloadResult(item_name, ForceCpmFileId, true));
                break;
            }
            StatusCode = HttpStatusCode.OK;
            return true;
        }
    }
}
