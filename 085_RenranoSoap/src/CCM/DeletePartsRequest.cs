/*
 * Builds a DELETE request to the Parts endpoint for one id and adds a search_by_qid query flag,
 * which the constructor always sets to false.
 */
using Renrano.Utility.Extension;

using Renrano.Soap.CCM;

namespace Renrano.Soap.CCM {
	public class DeletePartsRequest : CcmRequest {
		public class RequestParameter {
			private bool _search_by_qid;
			public bool search_by_qid {
				get => _search_by_qid;
				set => _search_by_qid = value;
			}
		}
		string _id;
		private RequestParameter _parameter;

		public DeletePartsRequest(string id) {
			this._id = id;
			this._parameter = new RequestParameter() {
				search_by_qid = false,
			};
		}

		public override string ToUri() {
			var uri = _to_uri("Parts/" + _id.ToString());

			// The constructor always sets the parameter, so the query is always added: for id "42"
			// the _to_uri result for Parts/42 gets ?search_by_qid=False, because bool.ToString
			// yields "False".
			if(_parameter != null) {
				uri = "{0}?search_by_qid={1}".F(uri,
					_parameter.search_by_qid.ToString());
			}

			return uri;
		}

		public override RequestCacheHttpWebRequest CreateWebClient() {
			var r = base.CreateWebClient();
			r.Method = "DELETE";
			return r;
		}
	}
}
