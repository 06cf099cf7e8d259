/*
 * Builds the request address for the CCM statuses endpoint.
 */
using Renrano.Utility;

namespace Renrano.Soap.CCM
{
	public class StatusesRequest : CcmRequest
	{
		override public string ToUri()
		{
			return this._to_uri("/statuses");
		}
	}
}
