/*
 * Sends a bulk DELETE for parts named by qid, carrying the ids as a JSON body. The constructor
 * captures the ids and CreateWebClient serializes and writes them into the request. The response
 * type only runs the base parse.
 */
using System.Collections.Generic;
using System.Text;
using Utf8Json;
using Renrano.Utility;
using System.Linq;

namespace Renrano.Soap.CCM
{
    public class BulkDeletePartsRequest : CcmRequest
    {

        private RequestParameter            parameter;

        public BulkDeletePartsRequest( IEnumerable<string> qids )
        {
            // search_by_qid is always true, so every id is treated as a qid. ToList copies the
            // sequence now; null throws, empty sends an empty list.
            parameter = new RequestParameter() { search_by_qid = true, ids = qids.ToList() };
        }

        public override string ToUri()
        {
            return _to_uri( "ccm/parts/bulk" );
        }

        public override RequestCacheHttpWebRequest CreateWebClient()
        {
            var httpWebRequest = base.CreateWebClient();

            httpWebRequest.Method = "DELETE";
            httpWebRequest.ContentType = "application/json; charset=utf-8";

            var encoding = Encoding.UTF8;
            // Both the ids field and the search_by_qid property are serialized, since Utf8Json
            // includes public fields and properties.
            var serialized_parameter = JsonSerializer.ToJsonString<RequestParameter>( parameter );
            var data = encoding.GetBytes( serialized_parameter );
            // Same string and encoding as data, so the header matches the bytes written below.
            httpWebRequest.ContentLength = encoding.GetByteCount( serialized_parameter );

            // The stream is disposed right after writing, so the body is complete before the
            // request is returned.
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

    public class BulkDeletePartsResponse : BaseResponse
    {
        protected override void _from_json( Utf8JsonToken body )
        {
            base._from_json( body );
        }
    }
}
