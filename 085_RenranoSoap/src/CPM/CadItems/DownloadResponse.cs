/*
 * Parses a multipart download response, saves each file part into the CadItemCache and records one
 * result per file id. The head step stores the content type, and the body step then splits the
 * stream into boundaries. ProcessBoundary turns each boundary into a BinaryResult, and
 * _create_results pairs those results with the original requests by id. A true Compressed flag
 * means the part's bytes were written to the cache file.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Renrano.Soap.Interface;
using Renrano.Soap.Utility;
using static Renrano.Soap.Utility.HttpWebRequestCache;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Http;
using EXTENSION_STRING = Renrano.Utility.Extension.String_;
using IDictionary_ = Renrano.Utility.Extension.IDictionary_;

namespace Renrano.Soap.CPM.CadItems
{
	sealed class DownloadResponse : CpmResponse
	{
		protected Dictionary<int, BinaryDownloadResult> Results = new Dictionary<int, BinaryDownloadResult>();

		string _content_type;
		internal DownloadResponse(IEnumerable<IForceCpmFileId> requests)
		{
			// When several requests share an Id, only the last one is kept, so each id maps to one
			// request.
			_requests = requests.GroupBy(x => x.Id).ToDictionary(x => x.Key, x => x.Last());
		}
		readonly Dictionary<int, IForceCpmFileId> _requests;
		internal IEnumerable<int> GetRequestIds() => _requests.Keys;

		protected override void _read_head(Response response)
		{
			base._read_head(response);
			// Saved here because _read_body parses with this value and ignores its own
			// content_type argument, so the head must be read first.
			_content_type = response.ContentType;
		}
		protected override bool _read_body(Stream reader, string content_type)
		{
			var response = new HttpTemporaryResponse(reader, _content_type);
			if (response.ResponseBoundaries != null)
			{
				var process_boundary = new ProcessBoundary();
				foreach (var boundary in response.ResponseBoundaries)
					process_boundary.Add(boundary);
				_create_results(process_boundary);
			}
			StatusCode = HttpStatusCode.OK;//送られてくるものはデフォルトでOTHERになっているのでここでOKにする。
			return true;
		}
		protected void _create_results(ProcessBoundary process_boundary) 
		{
			foreach (var item in process_boundary.BinaryResults)
			{
				var request = _requests.At(item.Id);
				var result = Results.At(item.Id);
				// A new id always gets a result, but an existing one is replaced only by a
				// compressed (cached) entry, so a cached part wins over an uncached one.
				if (result == null)
					result = new BinaryDownloadResult(item.Content, request, item.Compressed);
				else if (item.Compressed)
					result = new BinaryDownloadResult(item.Content, request, true);
				Results[item.Id] = result;
			}
		}

		internal BinaryDownloadResult GetResult(IForceCpmFileId request) => Results.At(request.Id);

		protected class ProcessBoundary
		{
			internal IEnumerable<BinaryResult> BinaryResults => _binary_results.Values;
			Dictionary<string, BinaryResult> _binary_results = new Dictionary<string, BinaryResult>();

			private string _get_content_type(string file_name, string content)
			{
				// The file id string, or an empty string when it is missing, becomes the
				// dictionary key, so parts without an id all share one entry.
				if(content == null)
					content = string.Empty;
				return content;
			}

			internal void Add(HttpTemporaryBoundaryResponse boundary)
			{
				var (file_name, _id) = _get_file_info(boundary);
				// Parts without a Content-Disposition file name are skipped entirely.
				if (file_name.IsEmpty())
					return;
				var id = _id.OrDefault(-1);
				var compressed = _remote_add(boundary, file_name, id);
				var content_type = _get_content_type(file_name, _id);
				// A successfully cached part always overwrites the entry, while an uncached part
				// is added only if its key is new.
				if (compressed)
					_binary_results[content_type] = new BinaryResult(id, file_name, true);
				else if (!_binary_results.ContainsKey(content_type))
					_binary_results[content_type] = new BinaryResult(id, file_name, false);
			}
			private (string file_name, string file_id) _get_file_info(HttpTemporaryBoundaryResponse boundary)
			{
				string file_name = boundary.GetFileNameAtContentDisposition();
				string file_id = boundary.GetFileIdAtContentDisposition();
				return (file_name, file_id);
			}
			private bool _remote_add(HttpTemporaryBoundaryResponse boundary, string file_name, int id)
			{
				try
				{
					// Any existing cache file for this id is deleted before the part's bytes are
					// exported to it, and any exception reports false instead of propagating.
					var info = new CadItemCache().GetFileInfo(new CadItemCache.BinaryKey(id));
					if (info.Exists)
						File.Delete(info.FullName);
					boundary.ResponseMemoryStore.ExportFile(info.FullName);
					return true;
				}
				catch
				{
					return false;
				}
			}
			internal class BinaryResult
			{
				internal int Id { get; private set; }
				internal string Content { get; private set; }
				internal bool Compressed { get; private set; }
				internal BinaryResult(int id, string content, bool compressed)
				{
					Id = id;
					Content = content;
					Compressed = compressed;
				}
				public override string ToString() => string.Format("{0}, ID: {1}, NAME: {2}", Compressed, Id, Content);
			}
		}
	}

	/// <summary>
	/// Holds the saved file name, the matching request and whether the bytes were cached.
	/// </summary>
	sealed class BinaryDownloadResult
	{
		internal string Binary { get; }
		internal IForceCpmFileId Request { get; }
		internal bool Compressed { get; }
		internal BinaryDownloadResult(string bin, IForceCpmFileId request, bool compressed)
		{
			Binary = bin;
			Request = request;
			Compressed = compressed;
		}
	}
}
