/*
 * Builds the upload request for a CAD file: the zipped file held in a TemporaryFile is posted as a
 * single multipart/form-data part named filesNew[0] to the mdm-add-cad-file endpoint.
 * CreateWebClient writes and closes the whole request body itself, so callers only read the
 * response of the client it returns.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

using Renrano.Soap.Utility;



namespace Renrano.Soap.CCM
{
	internal sealed class UploadCadFileRequest : CcmRequest
	{
		TemporaryFile _zipBit;

		internal TemporaryFile ZipBit
		{
			get { return this._zipBit; }
			private set { this._zipBit = value; }
		}

		string _fileName;

		internal string FileName
		{
			get { return this._fileName; }
			private set { this._fileName = value; }
		}

		internal UploadCadFileRequest(TemporaryFile zipBit, string fileName)
		{
			this.ZipBit = zipBit;
			this.FileName = fileName;
		}

		public override string ToUri()
		{
			return _to_uri("mdm-add-cad-file");
		}

		public override RequestCacheHttpWebRequest CreateWebClient()
		{
			var fi  = new FileInfo(this.ZipBit.Path);

			var client = base.CreateWebClient();
			client.Method = "POST";
			client.KeepAlive = true;

			var boundary = _boundary();
			client.ContentType = "multipart/form-data; boundary=" + boundary;

			var RequestStream = client.GetRequestStream();

			if (fi != null)
			{
				MultipartFormData.MultipartFormData.FileInfoExtensions.WriteMultipartFormData(fi, RequestStream, boundary, "filesNew[0]", "application/zip", this.FileName);
			}

			// The closing delimiter has two trailing hyphens after the boundary, which ends the
			// multipart body.
			var boundariedCrLf = Encoding.UTF8.GetBytes("\r\n--" + boundary + "--\r\n");
			RequestStream.Write(boundariedCrLf, 0, boundariedCrLf.Length);

			RequestStream.Close();

			return client;
		}

		static string _boundary()
		{
			// The current tick count in hex makes the boundary differ between calls.
			return "-------------------" + DateTime.Now.Ticks.ToString("x");
		}
	}
}
