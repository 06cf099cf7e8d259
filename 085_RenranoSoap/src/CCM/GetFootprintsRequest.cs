/*
 * Builds a GET request for Footprints/{id}/download and always adds download_uri and search_by_qid
 * query flags. search_by_qid is always false, and download_uri stays false unless the second
 * constructor sets it.
 */
using Renrano.Utility.Extension;

using Renrano.Soap.CCM;

namespace Renrano.Soap.CCM {
	public class GetFootprintsRequest : CcmRequest {
		public class RequestParameter {
			private bool _search_by_qid;
			private bool _download_uri;
			public bool search_by_qid {
				get => _search_by_qid;
				set => _search_by_qid = value;
			}
			public bool download_uri {
				get => _download_uri;
				set => _download_uri = value;
			}
		}
		string _qid;
		private RequestParameter _parameter;

		public GetFootprintsRequest(string id) {
			this._qid = id;
			this._parameter = new RequestParameter() {
				download_uri = false,
				search_by_qid = false,
			};
		}

		/// <summary>
		/// Passing true makes the request ask with download_uri=True; search_by_qid stays false
		/// either way.
		/// </summary>
		public GetFootprintsRequest(string id, bool download_uri) {
			this._qid = id;
			this._parameter = new RequestParameter() {
				download_uri = download_uri,
				search_by_qid = false,
			};
		}

		public override string ToUri() {
			var uri = _to_uri("Footprints/" + _qid.ToString() + "/" + "download");

			// The flags are written with bool.ToString, so for id "7" with download_uri true,
			// ?download_uri=True&search_by_qid=False is added to the _to_uri result for
			// Footprints/7/download.
			if(_parameter != null) {
				uri = "{0}?download_uri={1}&search_by_qid={2}".F(uri,
					_parameter.download_uri.ToString(),
					_parameter.search_by_qid.ToString());
			}

			return uri;
		}

		public override RequestCacheHttpWebRequest CreateWebClient() {
			var r = base.CreateWebClient();
			r.Method = "GET";
			return r;
		}
	}
}
