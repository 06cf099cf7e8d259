/*
 * Builds a multipart POST that uploads a qfile together with form flags. ToUri picks the endpoint
 * key from the preserve-status option. CreateWebClient writes the whole body into the request
 * stream and closes it, so the returned request has its body complete. The flags come from the
 * constructor: force_overwrite is sent as true or false, and force_resolved is always sent as
 * true.
 */
using MultipartFormData;
using MultipartFormData.MultipartFormData;
using Renrano.Utility;
using System;
using System.IO;
using System.Text;

namespace Renrano.Soap.CCM
{
    public class CcmQfilesRequest : CcmRequest
    {
        private string file_path;
        private bool force_overwrite;
        private ApproveOption approve_option;
        private string entity_resolve_mode;

        public CcmQfilesRequest(string qfile_path, ApproveOption arg, bool force_overwrite)
        {
            this.file_path = qfile_path;
            this.force_overwrite = force_overwrite;
            this.entity_resolve_mode = null;
            this.approve_option = arg;
        }

        public override string ToUri()
        {
            if (this.approve_option.IsPreserveStatus)
            {
                return _to_uri("QFILES_URI_PRESERVE_STATUS");
            }
            return _to_uri("QFILES_URI");
        }

        public override RequestCacheHttpWebRequest CreateWebClient()
        {
            var upload_file = new FileInfo(this.file_path);

            var req = base.CreateWebClient();
            req.Method = "POST";
            req.KeepAlive = true;

            var boundary = CreateBoundary();
            // The content type, which carries the boundary, is set before the request stream is
            // obtained, because the body is written straight into that stream afterwards.
            req.ContentType = $"multipart/form-data; boundary={boundary}";
            var stream = req.GetRequestStream();
            var FormData = new System.Collections.Generic.Dictionary<string, string>()
            {
                {"force_resolved", "true"}
            };

            if (this.force_overwrite)
            {
                FormData.Add("force_overwrite", "true");
            }
            else
            {
                FormData.Add("force_overwrite", "false");
            }
            if (this.entity_resolve_mode != null)
            {
                FormData.Add("entity_resolve_mode", this.entity_resolve_mode);
            }

            // The form fields go first and the file part after them, all separated by the same
            // boundary.
            FormData.WriteMultipartFormData(stream, boundary);

            if (upload_file != null)
            {
                upload_file.WriteMultipartFormData(stream, boundary, "file", "application/octet-stream", "");
            }

            // The closing delimiter, the boundary with two trailing dashes, has to follow every
            // part, or the multipart body is left unterminated.
            var data = Encoding.UTF8.GetBytes($@"--{boundary}--");
            stream.Write(data, 0, data.Length);

            // Once closed, nothing more can be written to the body, so callers must not try to add
            // parts to the returned request.
            stream.Close();

            return req;
        }

        private static string CreateBoundary()
        {
            // Appends the current tick count in hex, so ticks of 255 would give a boundary ending
            // in ff. Two calls within the same tick return the same boundary.
            return "-----NextPartBoundary" + DateTime.Now.Ticks.ToString("x");
        }

        public class ApproveOption
        {
            public bool IsPreserveStatus { get; set; }
        }
    }
}
