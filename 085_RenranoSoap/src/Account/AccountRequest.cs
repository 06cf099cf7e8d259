/*
 * Shared base for Account API requests: URLs go under the host's /Account/V3/ path, and a 401
 * response is reported as not to be retried.
 */
using Renrano.Soap.Force;
using System.Net;

namespace Renrano.Soap.Account
{
	public abstract class AccountRequest : BaseRequest
	{
		protected string _to_uri(string uri)
		{
			return _endpoint() + uri;
		}

		protected string _endpoint()
		{
			return $"{Helper.API_HOST}/Account/V3/";
		}
		protected override bool _get_access_ok()
		{
			return Helper.AccsessOK();
		}

		protected override void _relogin()
		{
			// The stored cookie is cleared before logging in again.
			Helper.SessionCokie = null;
			Helper.Login();
		}

		protected override bool _is_not_retry_request(Force.BaseResponse res)
		{
			return res.StatusCode == HttpStatusCode.Unauthorized;
		}
	}

	public abstract class AccountResponse : BaseResponse
	{
	}
}
