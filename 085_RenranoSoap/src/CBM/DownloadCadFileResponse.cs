/*
 * Turns a download response into a temporary file. _read_head records the response content type.
 * _read_body then buffers the body through HttpTemporaryResponse and copies the buffered bytes
 * into a new TemporaryFile, exposed as File.
 */
using System;
using System.IO;
using System.Net;
using Utf8Json;
using Renrano.Utility.Extension;
using Renrano.Utility.Http;
using Renrano.Utility.Cache;
using Renrano.Soap.Utility;

namespace Renrano.Soap.CBM {
	public class DownloadCadFileResponse : BaseResponse
	{
        private string contentType;
		public TemporaryFile File
        {
			get { return file; }
			private set { file = value; }
		}
		private TemporaryFile file;
		public DownloadCadFileResponse() : base()
		{
		}
		internal DownloadCadFileResponse(string path) : this()
		{
			using (StreamReader reader = new StreamReader(path))
			{
				_read_body(reader.BaseStream, "CbmDownloadCadFileResponse");
			}
		}
		protected override void _read_head(HttpWebRequestCache.Response response)
		{
			base._read_head(response);
			contentType = response.ContentType;
		}
		/// <summary>
		/// Uses the content type stored by _read_head, not the content_type argument. When no
		/// memory store is produced, File stays null, yet StatusCode is still set to 200 and true
		/// is returned.
		/// </summary>
		protected override bool _read_body(Stream reader, String content_type)
		{
			HttpTemporaryResponse temporaryResponse = new HttpTemporaryResponse(reader, contentType);
			TemporaryMemoryStore store = temporaryResponse.ResponseMemoryStore;
			if ((store) != null)
			{
				File = new TemporaryFile(true);
				using (FileStream output = File.CreateStreamWriter())
				{
					using (Stream input = temporaryResponse.ResponseMemoryStore.CreateStreamReader())
						input.CopyTo(output);
				}
			}
			StatusCode = (HttpStatusCode)200;
			return true;
		}
	}
}
