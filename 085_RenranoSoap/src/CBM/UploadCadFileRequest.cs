/*
 * Uploads a CAD file as a multipart/form-data POST to the workspace's component models endpoint.
 * CreateWebClient writes the whole body before returning the request: the file part, then a
 * filename field, then the closing boundary.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Utf8Json;
using Renrano.Utility.Extension;
using Renrano.Utility.Http;
using Renrano.Utility.Cache;
using Renrano.Utility;
using MultipartFormData;
using MultipartFormData.MultipartFormData;
using Renrano.Soap.Utility;

namespace Renrano.Soap.CBM {
	public class UploadCadFileRequest : CbmRequest
	{
		private TemporaryFile temporaryFile;
		internal TemporaryFile GetTemporaryFile()
		{
			return temporaryFile;
		}
		private void SetTemporaryFile(TemporaryFile a)
		{
			temporaryFile = a;
		}
		private string fileName;
		public UploadCadFileRequest(TemporaryFile temporary_file, string file_name) : base()
		{
			SetTemporaryFile(temporary_file);
			fileName = file_name;
		}
		public override string ToUri()
		{
			return string.Format("{0}cbm/component/models", _get_api_host_with_workspace());
		}
		/// <summary>
		/// The content type with its boundary is set before GetRequestStream, because
		/// HttpWebRequest rejects header changes once the request stream is open. The stream is
		/// closed at the end so the body is complete before the caller sends the request.
		/// </summary>
		public override RequestCacheHttpWebRequest CreateWebClient()
		{
			byte[] terminator;
			System.IO.FileInfo fileInfo = new System.IO.FileInfo(GetTemporaryFile().Path);
			RequestCacheHttpWebRequest request = base.CreateWebClient();
			request.Method = "POST";
			request.KeepAlive = true;
			string boundary = _make_multipart_boundary();
			request.ContentType = "multipart/form-data; boundary=" + boundary;
			Stream multipart_input_stream = request.GetRequestStream();
			if ((fileInfo) != null)
			{
				fileInfo.WriteMultipartFormData(multipart_input_stream, boundary, "uploadedfile", "file/stp", "");
			}
			new Dictionary<string, string> { { "filename", fileName } }.WriteMultipartFormData(multipart_input_stream, boundary);
			// Ends the body with the closing delimiter, which adds a trailing -- to the boundary
			// so no further parts are expected.
			terminator = System.Text.Encoding.UTF8.GetBytes("--" + boundary + "--");
			multipart_input_stream.Write(terminator, 0, terminator.Length);
			multipart_input_stream.Close();
			return request;
		}
		/// <summary>
		/// A fixed prefix followed by the current tick count in hexadecimal, so a tick value of 255
		/// would append ff. This makes the boundary differ from call to call.
		/// </summary>
		static string _make_multipart_boundary()
		{
			return "----FormBoundaryf509cb30d2a011e9b2ac0242" + System.DateTime.Now.Ticks.ToString("x");
		}
	}
}
