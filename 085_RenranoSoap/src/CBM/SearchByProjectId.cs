/*
 * Maps a list of project ids to integer CBM ids. SearchByProjectIdRequest POSTs the ids as a JSON
 * body, {"project_ids": [...]}, to the workspace's project/ids endpoint. SearchByProjectIdResponse
 * parses the reply, an object keyed by project id, into ProjectIds. ResponseIds reads the same
 * shape but keeps unmatched ids and adds a reverse map. DummySearchByResponse builds a local reply
 * of that shape, numbering ids through PIdToCbmId's static counter.
 */
using System.Collections.Generic;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Utf8Json;
using System.Linq;
using System.Text;

namespace Renrano.Soap.CBM
{
    public class SearchByProjectIdRequest : CbmRequest
    {
        private RequestParameter __param;

        public IEnumerable<string> ParameterIds => __param.project_ids;

        public SearchByProjectIdRequest( IEnumerable<string> ids ) : base( )
        {
            // The ids are copied into a list here, so a lazy sequence is enumerated only once, at
            // construction. ParameterIds then returns that list.
            this.__param = new RequestParameter( )
            {
                project_ids = ids.ToList( )
            };
        }

        public override string ToUri( )
        {
            return string.Format( "{0}/project/ids", _get_api_host_with_workspace( ) );
        }

        /// <summary>
        /// The body is written while the request is built, so each call opens the request stream
        /// and sends the JSON again.
        /// </summary>
        public override RequestCacheHttpWebRequest CreateWebClient( )
        {
            RequestCacheHttpWebRequest request = base.CreateWebClient( );

            var encoding = Encoding.UTF8;
            var json = JsonSerializer.ToJsonString( this.__param );
            var data = encoding.GetBytes( json );

            request.ContentType = "application/json";
            request.Method = "POST";
            // The length is the UTF-8 byte count and equals data.Length, not the character count.
            // For example, "é" counts as two bytes.
            request.ContentLength = encoding.GetByteCount( json );

            using ( var stream = request.GetRequestStream( ) )
            {
                stream.Write( data, 0, data.Length );
            }

            return request;
        }

        public class RequestParameter
        {
            public List<string> project_ids;
        }
    }

    public class SearchByProjectIdResponse : BaseResponse
    {
        public ProjectIds Ids;

        protected override void _from_json( Utf8JsonToken body )
        {
            base._from_json( body );
            this.Ids = ProjectIds.CreateOrNull( body );
        }
    }

    public class ProjectIds
    {
        public Dictionary<string, ProjectId> Ids;

        public static ProjectIds CreateOrNull( Utf8JsonToken token )
        {
            return token.Empty( ) ? null : new ProjectIds( token );
        }

        public ProjectIds( Utf8JsonToken token )
        {
            this.Ids = new Dictionary<string, ProjectId>( );

            // Entries whose value does not read as an integer, or whose key is empty, are skipped.
            // Only matched projects end up in Ids.
            foreach ( var subToken in token.KeyValueTap( ) )
            {
                string id = null;
                int? cbmId = null;

                cbmId = new Utf8JsonToken( subToken.Value ).OrDefault<int?>( );

                if ( cbmId == null )
                    continue;

                id = subToken.Key;

                if ( id.IsEmpty( ) )
                    continue;

                // Dictionary.Add throws ArgumentException if the same key is yielded twice.
                this.Ids.Add( subToken.Key, new ProjectId( )
                {
                    CbmId = cbmId.Value,
                    Id = id
                } );
            }
        }

        public class ProjectId
        {
            public string Id;

            public int CbmId;
        }
    }

    public class ResponseIds
    {
        public Dictionary<string, int?> Ids;

        /// <summary>
        /// Reverse of Ids, keyed by CBM id. If two project ids carry the same CBM id, the later one
        /// overwrites the earlier.
        /// </summary>
        public Dictionary<int?, string> Qids;

        public static ResponseIds CreateOrNull( Utf8JsonToken token )
        {
            return token.Empty( ) ? null : new ResponseIds( token );
        }

        public ResponseIds( Utf8JsonToken token )
        {
            this.Ids = new Dictionary<string, int?>( );
            this.Qids = new Dictionary<int?, string>( );

            if ( token != null )
            {
                foreach ( var _token in token.KeyValueTap( ) )
                {
                    string id = null;
                    int? cbmId = null;

                    id = _token.Key;

                    cbmId = new Utf8JsonToken( _token.Value ).OrDefault<int?>( );

                    // A null value is stored too, so callers can tell an unmatched project from
                    // one that was never returned. A repeated key overwrites the earlier entry.
                    this.Ids[id] = cbmId;

                    // Unmatched projects have no entry in Qids.
                    if ( cbmId != null )
                        this.Qids[cbmId] = id;
                }
            }
        }
    }

    public class DummySearchByResponse : Dictionary<string, int>
    {
        public DummySearchByResponse( IEnumerable<string> ids )
        {
            foreach ( var id in ids )
            {
                var CbmId = PIdToCbmId.GetID( id );

                // If the input repeats an id, GetID returns the same number, but Add throws on the
                // second occurrence.
                this.Add( id, CbmId );
            }
        }

        public override string ToString( )
        {
            // Produces a JSON-like object in dictionary enumeration order, e.g. {"a": 1, "b": 2}.
            return "{" + string.Join( ", ", this.Select( entry => string.Format( @"""{0}"": {1}", entry.Key, entry.Value ) ) ) + "}";
        }
    }

    public class PIdToCbmId
    {
        /// <summary>
        /// Static state is shared by every caller for the life of the process, and numbering starts
        /// at 1.
        /// </summary>
        static Dictionary<string, int?> pidToCbmId = new Dictionary<string, int?>( );

        static int id = 1;

        public static int GetID( string id )
        {
            // A known id returns its earlier number. When At yields null, the id takes the
            // counter's current value and the counter advances. Example: GetID("a")=1,
            // GetID("b")=2, then GetID("a")=1 again.
            var cbmId = pidToCbmId.At( id ) ?? PIdToCbmId.id++;

            pidToCbmId[id] = cbmId;

            return cbmId;
        }
    }

}
