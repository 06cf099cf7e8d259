/*
 * Uploads a temporary CAD file with a description as a multipart/form-data POST. CreateWebClient
 * writes the whole body before returning: first the file part, then the description field, then
 * the closing boundary. It closes the stream before the request is returned.
 */
using MultipartFormData;
using MultipartFormData.MultipartFormData;
using Renrano.Soap.Utility;
using static Renrano.Soap.Utility.HttpWebRequestCache;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Renrano.Soap.CPM.CadFile
{
    internal sealed class UploadCadFileRequest
        : CpmRequest
    {
        TemporaryFile _tmp_file;
        internal TemporaryFile TemporaryFile { get { return _tmp_file; } }
        private void SetTemporaryFile(TemporaryFile value) { _tmp_file = value; }
        string _description;

        internal UploadCadFileRequest(TemporaryFile file, string description)
        {
            SetTemporaryFile(file);
            this._description = description;
        }

        public override string ToUri()
        {
            return $"{GetCpmHostUri()}/cad_files";
        }


        public override RequestCacheHttpWebRequest CreateWebClient()
        {
            FileInfo fi = new FileInfo(this.TemporaryFile.Path);
            var res = base.CreateWebClient();
            res.Method = CpmRequest.METHOD_POST;
            res.KeepAlive = true;
            byte[] boundary_bytes;
            // The same boundary string must appear in the Content-Type header and around every
            // part, so it is generated once and reused for both.
            var boundary = GetBoundary();
            res.ContentType = "multipart/form-data; boundary=" + boundary;

            var ws = res.GetRequestStream();
            if (fi != null) fi.WriteMultipartFormData(ws, boundary, "application/octet-stream", "file");
            new Dictionary<string, string> { { "description", this._description } }.WriteMultipartFormData(ws, boundary);


            // The "--" after the boundary marks the end of the multipart body, as the multipart
            // format requires.
            boundary_bytes = Encoding.UTF8.GetBytes("\r\n--" + boundary + "--\r\n");
            ws.Write(boundary_bytes, 0, boundary_bytes.Length);

            ws.Close();
            return res;
        }

        static string GetBoundary()
        {
            // Ticks are written in lowercase hex; for example, 255 ticks gives "boundary-ff".
            return "boundary-" + DateTime.Now.Ticks.ToString("x");
        }


    }
}
