/*
 * Parses the JSON body by letting the base class read its fields first, then filling Parts from
 * the same token through Parts.CreateOrNull.
 */
using Renrano.Utility;

namespace Renrano.Soap.CCM
{
    public class GetAlternativePartsResponse : BaseResponse
    {
        public Parts Parts; /* 結果 */

        protected override void _from_json(Utf8JsonToken body)
        {
            base._from_json(body);

            Parts = Parts.CreateOrNull(body);
        }
    }
}
