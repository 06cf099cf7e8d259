/*
 * Builds the download address by placing the id between two fixed path pieces, adding one more
 * suffix unless is_attribute is false; it defaults to true.
 */
using Renrano.Utility;

namespace Renrano.Soap.CCM {
	public class GetFootprintsStreamDownloadRequest : CcmRequest {
		private string _id;
		private bool _is_attribute;
		public GetFootprintsStreamDownloadRequest( string id
						, bool is_attribute = true)
		{
			_id = id;
			_is_attribute = is_attribute;
		}
		public override string ToUri() {
			var url = _to_uri( dld.itm(12160) +  _id.ToString() + dld.itm(12276) );
			if(_is_attribute)
			{
				url += dld.itm(12234);
			}
			return url;
		}
	}
}
