/*
 * Requests a workspace's project peek endpoint and reads the reply into a Peek holding two
 * optional update times, one for the BOM and one for the CAD file. PeekRequest builds the URI from
 * the workspace API host. PeekResponse runs the base parsing first, then turns the same body into
 * a Peek, or null when the body is empty.
 */
using System;
using Renrano.Utility;

namespace Renrano.Soap.CBM
{
    public class PeekRequest : CbmRequest
    {
        public override string ToUri( )
        {
            return string.Format( "{0}/project/peek", _get_api_host_with_workspace( ) );
        }

        public PeekRequest( ) : base( )
        {
            // Overrides whatever timeout the base constructor set, so this request has its own
            // limit.
            this.Timeout = 10_000;
        }
    }

    public class PeekResponse : BaseResponse
    {
        public Peek Peek;
        protected override void _from_json( Utf8JsonToken body )
        {
            base._from_json( body );
            this.Peek = Soap.CBM.Peek.CreateOrNull( body );
        }
    }

    public class Peek
    {
        public DateTime? BomUpdatedAt;

        public DateTime? CadFileUpdatedAt;

        public static Peek CreateOrNull( Utf8JsonToken token )
        {
            return token.Empty( ) ? null : new Peek( token );
        }

        public Peek( Utf8JsonToken token )
        {
            // A missing or null field falls back to Helper.DEFAULT_UPDATE_TIME instead of staying
            // null. The CAD file time below follows the same rule.
            this.BomUpdatedAt = token.In( "bom_updated_at" ).OrDefault<DateTime?>( ) ?? Helper.DEFAULT_UPDATE_TIME;
            this.CadFileUpdatedAt = token.In( "cad_file_updated_at" ).OrDefault<DateTime?>( ) ?? Helper.DEFAULT_UPDATE_TIME;
        }

    }

}
