/*
 * Uploads a BOM file as multipart form data by POST to the workspace's bom endpoint. Project, cmb
 * and cadpack-file identifiers can go with it as extra form fields. The whole body is written and
 * the stream is closed inside CreateWebClient, so building the client already writes the payload.
 * The response reads a single uri string from the JSON reply.
 */
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Utf8jsonExtension;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using MultipartFormData;
using MultipartFormData.MultipartFormData;

namespace Renrano.Soap.CBM {
  public class UploadBomFileRequest : CbmRequest {
    string file_path_;
    string project_id_;
    int cmb_id_;
    string cpm_file_id_;

    /// <summary>
    /// The defaults mean "not supplied": an empty string or -1 keeps that form field out of the
    /// body.
    /// </summary>
    public UploadBomFileRequest(
      string file_path,
      string project_id = "",
      int cmb_id = -1,
      string cpm_file_id = ""
    ) {
      this.file_path_ = file_path;

      this.project_id_ = project_id;
      this.cmb_id_ = cmb_id;
      this.cpm_file_id_ = cpm_file_id;
    }

    override public string ToUri() {
      return String.Format(
        "{0}/api/v1/bom",
        this._get_api_host_with_workspace()
      );
    }

    override public RequestCacheHttpWebRequest CreateWebClient() {
      FileInfo file = new FileInfo(this.file_path_);

      var http_web_request = base.CreateWebClient();
      http_web_request.Method = "POST";
      http_web_request.KeepAlive = true;

      // The same boundary string must appear in the header, in every part and in the closing
      // delimiter.
      var boundary = MakeBoundary();
      http_web_request.ContentType = "multipart/form-data; boundary=" + boundary;
      // Method and ContentType are set above this call, because the body is written right after
      // the stream is obtained.
      Stream request_stream = http_web_request.GetRequestStream();

      if (file != null) {
        // Passes a name prefix, an extension and a content type to the extension method that
        // writes the file part.
        file.WriteMultipartFormData(request_stream
                                    , boundary
                                    , "unitx_bom_"
                                    , ".dat"
                                    , "application/octet-stream");
      }

      Dictionary<string, string> dic = new Dictionary<string, string>();

      if (this.project_id_.IsPresent())
        dic.Add("projectId", this.project_id_);
      // Only a positive ID is sent, so both the default -1 and 0 leave cmbId out.
      if (this.cmb_id_ > 0)
        dic.Add("cmbId", this.cmb_id_.ToString());
      if (this.cpm_file_id_.IsPresent())
        dic.Add("cadpackFileId", this.cpm_file_id_);

      // When no identifiers were given, no extra part is written.
      if (dic.Any())
        dic.WriteMultipartFormData(request_stream, boundary);

      // The closing "--boundary--" ends the multipart body. No trailing line break follows it.
      byte[] end_boundary = Encoding.UTF8.GetBytes("--" + boundary + "--");
      request_stream.Write(end_boundary, 0, end_boundary.Length);
      request_stream.Close();
      return http_web_request;
    }

    private static string MakeBoundary() {
      // Uses the current tick count in lowercase hex, so two calls within the same tick return the
      // same boundary.
      return "Boundary-" + DateTime.Now.Ticks.ToString("x");
    }
  }

  public class UploadBomFileResponse : BaseResponse {
    public string uri;

    protected override void _from_json(Utf8JsonToken token) {
      base._from_json(token);

      // A missing "uri" leaves an empty string rather than null.
      this.uri = token.In("uri").OrDefault<string>(string.Empty);
    }
  }
}
