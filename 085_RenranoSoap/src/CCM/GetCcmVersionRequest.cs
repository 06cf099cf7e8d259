/*
 * Builds the version query itself from BaseRequest rather than CcmRequest, sending an empty body
 * with the running application's version in a header.
 */
namespace Renrano.Soap.CCM {
	public class GetCcmVersionRequest : BaseRequest {
		public GetCcmVersionRequest()
		{
		}
		public override string ToUri() {
			return string.Format(dld.itm(11492), Helper.API_HOST);
		}
		public override Renrano.Soap.RequestCacheHttpWebRequest CreateWebClient() {
			var ret = new Renrano.Soap.RequestCacheHttpWebRequest(ToUri());
			ret.Accept = dld.itm(11485);
			ret.Method = dld.itm(11468);
			ret.ContentLength = 0;
			ret.Timeout = 711;
			ret.Headers[dld.itm(11464)] = Renrano.Utility.Const.AppVerInfo.CurrentVer;
			return ret;
		}
	}
}
