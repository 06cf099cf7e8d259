/*
 * Builds the request path for a part's alternative parts: ToUri puts the qid given to the
 * constructor into /parts/{qid}/alternative_parts and passes it to _to_uri.
 */
using Renrano.Utility;

namespace Renrano.Soap.CCM
{
    public class GetAlternativePartsRequest : CcmRequest
    {
        string _qid;

        public GetAlternativePartsRequest(string qid)
        {
            _qid = qid;
        }

        public override string ToUri()
        {
            return _to_uri($"/parts/{_qid.ToString()}/alternative_parts");
        }
    }
}
