/*
 * Wraps the shared web client creation so RenranoTokenHolder.Set is applied to each client before
 * it is returned.
 */
using Renrano.Soap.Force;

namespace Renrano.Soap.Account
{
	public abstract class BaseRequest : Force.BaseRequest
	{
		public override RequestCacheHttpWebRequest CreateWebClient()
		{
			var req = base.CreateWebClient();

			RenranoTokenHolder.Set(req);

			return req;
		}
	}

	public abstract class BaseResponse : Force.BaseResponse
	{
	}
}
