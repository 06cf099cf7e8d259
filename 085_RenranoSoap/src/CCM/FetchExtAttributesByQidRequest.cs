/*
 * Sends a POST that asks for the extended attributes of a set of qids, together with the flags for
 * latest and approved-latest. `CreateWebClient` turns the parameters into JSON with Utf8Json and
 * writes them as the request body before returning the request.
 */
using Utf8Json;
using Utf8Json.Resolvers;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Renrano.Soap.CCM
{
    public class FetchExtAttributesByQidRequest : CcmRequest
    {
        public class RequestParameter
        {
            /// <summary>
            /// These public member names become the JSON keys: qids, approved_latest and latest.
            /// </summary>
            public HashSet<string> qids;
            private bool _approved_latest;
            public bool approved_latest { get { return _approved_latest; } set { _approved_latest = value; } }
            public bool latest;
        }

        private RequestParameter _parameter;

        public FetchExtAttributesByQidRequest(IEnumerable<string> qids, bool approved_latest, bool latest)
        {
            _parameter = new RequestParameter()
            {
                qids = qids.ToHashSet(),
                approved_latest = approved_latest,
                latest = latest,
            };
        }


        public override string ToUri()
        {
            return _to_uri(SDM_CSC._fetchExtAttributes_byQid);
        }

        public override RequestCacheHttpWebRequest CreateWebClient()
        {
            var request = base.CreateWebClient();
            var json = JsonSerializer.ToJsonString(_parameter);
            var byteArray = Encoding.UTF8.GetBytes(json);
            request.ContentType = "application/json";
            request.Method = "POST";
            // Counts the bytes of the UTF-8 encoded json, the same number as `byteArray.Length`,
            // so the declared length matches what is written below.
            request.ContentLength = Encoding.UTF8.GetByteCount(json);
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(byteArray, 0, byteArray.Length);
            }
            return request;
        }
    }
}
