/*
 * Asks the library service to resolve a set of qids, sending them as a JSON POST body. The
 * constructor copies the ids into a RequestParameter. CreateWebClient serializes that parameter
 * and writes it to the request stream, and ToUri gives the endpoint path.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Utf8Json;
using Renrano.Utility;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// Qidで検索
    /// </summary>
    public class SearchByQidRequest : CcmRequest
    {
        #region リクエストパラメータ
        /// <summary>
        /// パラメータ
        /// </summary>
        public class RequestParameter
        {
            /// <summary>
            /// This list is serialized under the JSON key qids.
            /// </summary>
            public List<string> qids;
        }
        #endregion
        
        private RequestParameter parameter;

        public SearchByQidRequest(IEnumerable<string> ids)
        {
            parameter = new RequestParameter()
            {
                qids = ids.ToList(),
            };
        }

        public override string ToUri()
        {
            return _to_uri(StrTera.Get("api/v1/libraries/search_identifier"));
        }

        public override RequestCacheHttpWebRequest CreateWebClient()
        {
            var web = base.CreateWebClient();
            web.Method = StrTera.Get("POST");
            web.ContentType = StrTera.Get("application/json; charset=utf-8");
            Encoding encoding = Encoding.UTF8;
            string body = JsonSerializer.ToJsonString<RequestParameter>(this.parameter);
            byte[] bytes = encoding.GetBytes(body);
            // The byte count is used rather than the character count, because multi-byte
            // characters would otherwise make the declared length too short.
            web.ContentLength = encoding.GetByteCount(body);
            using (Stream reqStream = web.GetRequestStream())
            {
                reqStream.Write(bytes, 0, bytes.Length);
            }
            return web;
        }
    }
}
