/*
 * Builds a DELETE request that removes footprints in bulk by qid, with a JSON body. The
 * constructor fixes the body and CreateWebClient writes it into the request stream. The response
 * adds nothing to the base parse.
 */
using System.Collections.Generic;
using System.Text;
using Utf8Json;
using Renrano.Utility;
using System.Linq;

namespace Renrano.Soap.CCM
{
    public class BulkDeleteFootprintsRequest : CcmRequest
    {

        private RequestParameter            parameter;

        public BulkDeleteFootprintsRequest( IEnumerable<string> qids )
        {
            // qids is enumerated once, here, so later changes to the source do not reach the body;
            // null qids makes ToList throw, and empty gives an empty ids list.
            parameter = new RequestParameter() { search_by_qid = true, ids = qids.ToList() };
        }

        public override string ToUri()
        {
            return _to_uri( "ccm/footprints/bulk" );
        }

        public override RequestCacheHttpWebRequest CreateWebClient()
        {
            var httpWebRequest = base.CreateWebClient();

            httpWebRequest.Method = "DELETE";
            httpWebRequest.ContentType = "application/json; charset=utf-8";

            var encoding = Encoding.UTF8;
            // Utf8Json writes the public field and the property, e.g. qids a and b give ids
            // ["a","b"] with search_by_qid true.
            var serialized_parameter = JsonSerializer.ToJsonString<RequestParameter>( parameter );
            var data = encoding.GetBytes( serialized_parameter );
            // Counts the same string with the same encoding, so this equals data.Length.
            httpWebRequest.ContentLength = encoding.GetByteCount( serialized_parameter );

            // The body is written and the stream closed before returning, so callers get a request
            // that only needs sending.
            using ( var stream = httpWebRequest.GetRequestStream() )
            {
                stream.Write( data, 0, data.Length );
            }

            return httpWebRequest;
        }

        public class RequestParameter
        {
            public List<string>     ids;
            public bool             search_by_qid { get; set; }
        }
    }

    public class BulkDeleteFootprintsResponse : BaseResponse
    {
        protected override void _from_json( Utf8JsonToken body )
        {
            base._from_json( body );
        }
    }
}
