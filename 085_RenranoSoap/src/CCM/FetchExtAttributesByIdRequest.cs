/*
 * Builds a CCM request that posts a list of ids and the latest / approved_latest flags as a JSON
 * body to the "v1/attribute/" endpoint. The constructor stores the parameters, and CreateWebClient
 * serializes them and writes the body into the request stream.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Utf8Json;


namespace Renrano.Soap.CCM
{
	public class FetchExtAttributesByIdRequest : CcmRequest
	{
		public class RequestParameter
		{
			public List<string> ids;
			public bool latest;

			bool _approved_latest;
			public bool approved_latest { get { return _approved_latest; } set { _approved_latest = value; } }
		}

		RequestParameter _parameter;

		public FetchExtAttributesByIdRequest(IEnumerable<string> ids, bool latest, bool approved_latest)
		{
			// ids is copied with ToList here, so later changes to the caller's sequence do not
			// reach the body.
			_parameter = new RequestParameter()
			{
				ids = ids.ToList(),
				latest = latest,
				approved_latest = approved_latest
			};
		}

		public override string ToUri() => _to_uri("v1/attribute/");

		public override RequestCacheHttpWebRequest CreateWebClient()
		{
			var req = base.CreateWebClient();
			var body = JsonSerializer.ToJsonString(_parameter);
			var buffer = Encoding.UTF8.GetBytes(body);
			{
				req.ContentType = "application/json; charset=utf-8";
				req.Method = "POST";
				// This equals buffer.Length, and it is set before GetRequestStream opens the body
				// stream.
				req.ContentLength = Encoding.UTF8.GetByteCount(body);
				using (var stream = req.GetRequestStream())
				{
					stream.Write(buffer, 0, buffer.Length);
				}
			}
			return req;
		}
	}
}
