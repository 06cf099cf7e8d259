/*
 * Builds the request for the CCM alerts endpoint and reads the alerts from the JSON reply.
 */
using Utf8Json;
using Renrano.Utility;

namespace Renrano.Soap.CCM
{
    public class AlertsRequest : CcmRequest
    {
        public override string ToUri()
        {
            return _to_uri( "ccm/alerts" );
        }
    }

    public class AlertsResponse : BaseResponse
    {
        public Alerts   Alerts;

        protected override void _from_json( Utf8JsonToken body )
        {
            base._from_json( body );
            // Runs after the base parse, so the shared response fields are filled first; then the
            // "alerts" member goes to Alerts.CreateOrNull.
            Alerts = Alerts.CreateOrNull( body.In( "alerts" ) );
        }
    }
}
