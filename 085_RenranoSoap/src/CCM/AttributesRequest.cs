/*
 * Builds the request address for the CCM attributes endpoint.
 */
using Renrano.Utility;

namespace Renrano.Soap.CCM
{
    public class AttributesRequest : CcmRequest
    {
		override public string ToUri()
		{
			return this._to_uri("/attributes");
		}
	}
}
