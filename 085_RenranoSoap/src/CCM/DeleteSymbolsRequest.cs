/*
 * Sends a DELETE for one symbol, looked up by qid through a query flag.
 */
using Renrano.Utility;
using static Renrano.Soap.Utility.HttpWebRequestCache;

namespace Renrano.Soap.CCM
{
	public class DeleteSymbolsRequest : CcmRequest
	{
		public class RequestParameter
		{
			public bool search_by_qid { get; set; }
		}

		string id;
		RequestParameter parameter;

		public DeleteSymbolsRequest(string id)
		{
			this.id = id;
			this.parameter = new RequestParameter
			{
				search_by_qid = true
			};
		}

		override public string ToUri()
		{
			var url = _to_uri("/symbols/" + id.ToString());
			// The flag is always true here, so id "x" gives ".../symbols/x?search_by_qid=True".
			return parameter != null ? Renrano.Utility.Extension.String_.F("{0}?search_by_qid={1}", url, parameter.search_by_qid.ToString()) : url;
		}

		override public RequestCacheHttpWebRequest CreateWebClient()
		{
			var request = base.CreateWebClient();
			// Only the HTTP verb is changed from the base client.
			request.Method = "DELETE";
			return request;
		}
	}
}
