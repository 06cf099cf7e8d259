/*
 * Builds the stream_download URI for one part id. By default it adds ?metadata, and passing
 * is_attribute false leaves that off.
 */
using Renrano.Soap.CCM;

namespace Renrano.Soap.CCM {
	public class GetPartsStreamDownloadRequest : CcmRequest {
		string _id;
		bool _is_attribute;

		public GetPartsStreamDownloadRequest(string id, bool is_attribute = true) {
			this._id = id;
			this._is_attribute = is_attribute;
		}

		public override string ToUri() {
			var uri = _to_uri("Parts/" + _id.ToString() + "/" + "stream_download");

			if(_is_attribute) {
				uri += "?metadata";
			}

			return uri;
		}
	}
}
