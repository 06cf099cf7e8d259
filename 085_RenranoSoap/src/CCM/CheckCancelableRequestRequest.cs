/*
 * Builds a POST request to the check_cancelable endpoint whose JSON body carries integer id lists
 * for parts, symbols and footprints. The constructor copies each sequence into a new list at once,
 * so later changes to the caller's sequences don't reach the body. CreateWebClient serializes
 * those lists and writes the UTF-8 bytes into the request stream before it returns.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Renrano.Utility;
using Renrano.Utility.Utf8jsonExtension;
using Utf8Json;
using Utf8Json.Resolvers;

namespace Renrano.Soap.CCM
{
    public class CheckCancelableRequestRequest : CcmRequest
    {
        #region Private Fields

        private RequestParameter _parameter;

        #endregion Private Fields

        #region Public Constructors

        public CheckCancelableRequestRequest(IEnumerable<int> part_ccm_ids, IEnumerable<int> symbol_ccmids, IEnumerable<int> footprint_ccmids)
        {
            // A null argument makes ToList throw, so all three sequences must be supplied, though
            // any of them may be empty.
            _parameter = new RequestParameter() {
                parts = part_ccm_ids.ToList(),
                symbols = symbol_ccmids.ToList(),
                footprints = footprint_ccmids.ToList(),
            };
        }

        #endregion Public Constructors

        #region Public Methods

        public override string ToUri() => _to_uri("check_cancelable");

        public class RequestParameter
		{
			public List<int> parts;
			public List<int> symbols;
			public List<int> footprints;
		}

		public override RequestCacheHttpWebRequest CreateWebClient()
		{
			var elm = base.CreateWebClient();
			var json = JsonSerializer.ToJsonString(_parameter);
			var encoding = System.Text.Encoding.UTF8;
			var bytes = encoding.GetBytes(json);
			elm.Method = "POST";
			elm.ContentLength = encoding.GetByteCount(json);
			elm.ContentType = "application/json";

			using (var stream = elm.GetRequestStream())
			{
				stream.Write(bytes, 0, bytes.Length);
			}

			return elm;
		}

        #endregion Public Methods
	}
}
