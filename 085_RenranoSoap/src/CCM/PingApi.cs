/*
 * Holds the ping request and response, plus ResponseIds. ResponseIds turns a JSON object of
 * name-to-id pairs into a forward map and a reverse map.
 */
using System.Collections.Generic;
using System.Net.Http;
using Utf8Json;
using Renrano.Utility;

namespace Renrano.Soap.CCM
{
    public class ResponseIds
    {
        public Dictionary<string, int?> Ids;
        public Dictionary<int?, string> Qids;

        static public ResponseIds CreateOrNull(Utf8JsonToken token)
        {
            if(token.Empty())
            {
                return null;
            }
            else
            {
                return new ResponseIds(token);
            }
        }

        public ResponseIds(Utf8JsonToken token)
        {
            Ids = new Dictionary<string, int?>();
            Qids = new Dictionary<int?, string>();

            if(token != null)
            {
                foreach(var kv in token.KeyValueTap())
                {
                    string key = kv.Key;
                    // Each raw value is wrapped in a new token and read as a nullable int, with
                    // null as the fallback.
                    int? id = new Utf8JsonToken(kv.Value).OrDefault<int?>(null);

                    // Assigning through the indexer means a repeated key replaces its earlier id
                    // instead of throwing.
                    Ids[key] = id;
                    // A repeated id overwrites the earlier key here, and a null id is kept only in
                    // Ids, so Qids can hold fewer entries than Ids.
                    if(id.HasValue)
                    {
                        Qids[id] = key;
                    }
                }
            }
        }
    }

    public class PingRequest : CcmRequest
    {
        public PingRequest(int timeout = 1000)
        {
            // The default of 1000 is a third of the 3 * 1000 that PeekRequest sets.
            Timeout = timeout;
        }

        public override string ToUri()
        {
            // Builds the address with _to_sys_uri and a full path, where the other requests pass a
            // resource name to _to_uri.
            return _to_sys_uri("//api/ccm/ping");
        }
    }

    public class PingResponse : BaseResponse
    {
        /// <summary>
        /// Nothing beyond the base parsing is read, so this response has no fields of its own.
        /// </summary>
        protected override void _from_json(Utf8JsonToken body)
        {
            base._from_json(body);
        }
    }
}
