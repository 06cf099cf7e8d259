/*
 * Extends the base request so that every web request it builds shares one cookie container and is
 * passed through RenranoTokenHolder before use.
 */
using System.Net;

namespace Renrano.Soap.CCM
{
	/// <summary>
	/// アクセスキーなどの引き回しができるHTTPリクエスト
	/// </summary>
	public abstract class BaseRequest : Force.BaseRequest
	{
		/// <summary>
		/// 認可情報(access-key)を乗せることのできる WebRequest を作成する
		/// </summary>
		/// <returns>WebRequestを作成したもの</returns>
		public override RequestCacheHttpWebRequest CreateWebClient()
		{
			RequestCacheHttpWebRequest webClient = base.CreateWebClient();
			// Each request gets the same Helper.SessionCokie container, and CcmRequest._relogin
			// sets it to null.
			webClient.CookieContainer = Helper.SessionCokie;
            Soap.Force.RenranoTokenHolder.CreateWebClient(webClient);
			return webClient;
		}

		/// <inheritdoc/>
		protected override bool _get_access_ok()
		{
			return Helper.AccsessOK();
		}
	}
}
