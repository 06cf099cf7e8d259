/*
 * Reads a downloaded CAD file body into a new temporary file, either from an HTTP response or from
 * a file on disk. The content type is captured from the response head and then used when buffering
 * the body, and StatusCode is set to OK after reading.
 */
using Renrano.Soap.Utility;
using static Renrano.Soap.Utility.HttpWebRequestCache;
using Renrano.Utility.Cache;
using Renrano.Utility.Http;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace Renrano.Soap.CPM.CadFile
{
    internal sealed class DownloadCadFileResponse
        : CpmResponse
    {
        string content_type;
        TemporaryFile _tmp_file;
        internal TemporaryFile TemporaryFile { get { return _tmp_file; } }
        private void SetTemporaryFile(TemporaryFile value) { _tmp_file = value; }

        internal DownloadCadFileResponse() { }

        internal DownloadCadFileResponse(string path)
        {
            using (var stream = new StreamReader(path))
            {
                this._read_body(stream.BaseStream, "application/octet-stream");
            }
        }

        protected override void _read_head(Response response)
        {
            base._read_head(response);
            content_type = response.ContentType;
        }


        /// <summary>
        /// The while runs at most once because of the break; when no memory store was produced, no
        /// temporary file is set. Buffering uses the content type saved from the head, not the
        /// content_type argument.
        /// </summary>
        protected override bool _read_body(Stream reader, string content_type)
        {
            var tmp_res = new HttpTemporaryResponse(reader, this.content_type);
            while (tmp_res.ResponseMemoryStore != null)
            {
                SetTemporaryFile(new TemporaryFile(true));
                using (var cw = this.TemporaryFile.CreateStreamWriter())
                using (var cr = tmp_res.ResponseMemoryStore.CreateStreamReader())
                    cr.CopyTo(cw);
                break;
            }
            StatusCode = HttpStatusCode.OK;
            return true;
        }
    }
}
