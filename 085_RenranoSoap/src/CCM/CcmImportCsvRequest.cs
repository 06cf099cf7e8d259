/*
 * Uploads a CSV file to the import endpoint as a multipart POST, optionally asking the server to
 * preserve statuses.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using MultipartFormData;
using MultipartFormData.MultipartFormData;
using Renrano.Utility;
using Renrano.Utility.IO;
using static Renrano.Soap.Utility.HttpWebRequestCache;

namespace Renrano.Soap.CCM
{
	public class CcmImportCsvRequest : CcmRequest
	{
		public class Option
		{
			public bool IsPreserveStatus { get; set; }
		}

		private string csv_path;
		private Option option;
		
		public CcmImportCsvRequest(string csv_path, Option arg)
		{
			this.csv_path = csv_path;
			this.option = arg;
		}
		
		override public string ToUri()
		{
			return _to_uri(this.option.IsPreserveStatus ? "/datas/import/csv?preserve_status=1" : "/datas/import/csv");
		}

		override public RequestCacheHttpWebRequest CreateWebClient()
		{
			// A null csv path sends only the JSON-typed header part, with no file part.
			var fileInfo = csv_path == null ? null : new FileInfo(csv_path);
			var request = base.CreateWebClient();

			request.Method = "POST";
			request.KeepAlive = true;
			
			// The boundary is the tick count in hex after a dashed prefix, and it must match every
			// part separator and the closing marker written below.
			String boundary = CreateBoundary();
			request.ContentType = "multipart/mixed; boundary=" + boundary;

			// The whole body is written and the stream is closed here, so the returned request is
			// ready to send.
			Stream rs = request.GetRequestStream();
			var dic =new Dictionary<string,string>
			{
				{"Content-Type", "application/json"}
			};

			dic.WriteMultipartFormData(rs, boundary);
			if (fileInfo != null)
			{
				fileInfo.WriteMultipartFormData(rs, boundary, "", "file.csv", "");
			}
			
			var tail = Encoding.UTF8.GetBytes("--" + boundary + "--");
			rs.Write(tail, 0, tail.Length);
			rs.Close();

			return request;
		}

		private static string CreateBoundary()
		{
			return "---------------------------" + DateTime.Now.Ticks.ToString("x");
		}
	}
}
