/*
 * Deletes symbols in bulk by sending their qids in the JSON body of a DELETE request. The ids are
 * fixed at construction, and CreateWebClient sets the method and headers and writes the body. The
 * response reads only the base fields.
 */
using System.Collections.Generic;
using System.Text;
using Utf8Json;
using Renrano.Utility;
using System.Linq;

namespace Renrano.Soap.CCM
{
    public class BulkDeleteSymbolsRequest : CcmRequest
    {

        private RequestParameter            parameter;

        public BulkDeleteSymbolsRequest( IEnumerable<string> qids )
        {
            // The qids are copied into a list at construction and flagged as qids; a null sequence
            // throws, and an empty one still sends a request.
            parameter = new RequestParameter() { search_by_qid = true, ids = qids.ToList() };
        }

        public override string ToUri()
        {
            return _to_uri( "ccm/symbols/bulk" );
        }

        public override RequestCacheHttpWebRequest CreateWebClient()
        {
            var httpWebRequest = base.CreateWebClient();

            httpWebRequest.Method = "DELETE";
            httpWebRequest.ContentType = "application/json; charset=utf-8";

            var encoding = Encoding.UTF8;
            // For qids x and y this yields a body with ids ["x","y"] and search_by_qid true.
            var serialized_parameter = JsonSerializer.ToJsonString<RequestParameter>( parameter );
            var data = encoding.GetBytes( serialized_parameter );
            // Equal to data.Length, because both come from the same string and encoding.
            httpWebRequest.ContentLength = encoding.GetByteCount( serialized_parameter );

            // Writing here, inside CreateWebClient, means the returned request already has its
            // body.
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

    public class BulkDeleteSymbolsResponse : BaseResponse
    {
        protected override void _from_json( Utf8JsonToken body )
        {
            base._from_json( body );
        }
    }
}
